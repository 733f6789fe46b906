/*
 * Parses a device's comma-separated lists of marker ids, update times and last-access times into a
 * dictionary keyed by marker id, kept alongside the device's maximum capacity. Callers check an id
 * with Contains and then read its timestamps through the indexer, or walk the id/data pairs with
 * GetEnumerator.
 */
namespace DraneTix.WebService.Models.Recognition 
{
	using System;
	using System.Collections.Generic;

	public class MarkersSyncRequest : IEnumerable<KeyValuePair<string,MarkersSyncRequest.MarkerSyncData>>, IEnumerator<KeyValuePair<string,MarkersSyncRequest.MarkerSyncData>>
	{
		/// <summary>
		/// Pair of timestamps for one marker with no setters; only this assembly can create one.
		/// </summary>
		public class MarkerSyncData
		{
			private DateTime _updateDate;

			public DateTime UpdateDate
			{
			  get { return _updateDate; }
			}

			private DateTime _lastAccessDate;

			public DateTime LastAccessDate
			{
			  get { return _lastAccessDate; }
			}

			internal MarkerSyncData(DateTime updateDate,DateTime lastAccessDate)
			{
				_updateDate = updateDate;
				_lastAccessDate = lastAccessDate;
			}
		}

		private int _maxDeviceCapacity;
		public int MaxDeviceCapacity 
		{
			get{return _maxDeviceCapacity;}
		}

		private Dictionary<string,MarkerSyncData> _markersData = new Dictionary<string, MarkerSyncData> ();

		public MarkersSyncRequest (string requestUniqueIds, string requestUpdateDates, string requestLastAccessDates, int maxCapacity)
		{
			// Null or empty input yields no entries, and RemoveEmptyEntries drops blanks, so
			// "a,,b" gives two ids.
			string[] uids = (string.IsNullOrEmpty(requestUniqueIds)) ? new string[0] : requestUniqueIds.Split (new char [] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			string[] udates = (string.IsNullOrEmpty (requestUpdateDates)) ? new string[0] : requestUpdateDates.Split (new char [] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			string[] ldates = (string.IsNullOrEmpty (requestLastAccessDates)) ? new string[0] : requestLastAccessDates.Split (new char [] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			// The update-date list drives the loop, so uids and ldates need at least as many
			// entries as udates or indexing throws; extra ids are ignored. A repeated id makes
			// Dictionary.Add throw. Each date is trimmed and then parsed by Convert.ToDateTime
			// with the current culture.
			for (int i=0;i < udates.Length;i++)
				_markersData.Add (uids [i].Trim(), new MarkerSyncData (Convert.ToDateTime (udates [i].Trim()),Convert.ToDateTime(ldates[i].Trim())));
			_maxDeviceCapacity = maxCapacity;
		}

		public bool Contains(string markerUniqueId)
		{
			return _markersData.ContainsKey (markerUniqueId);
		}

		/// <summary>
		/// Throws KeyNotFoundException for an unknown id, so call Contains first.
		/// </summary>
		public MarkerSyncData this[string markerUniqueId]
		{
			get{ return _markersData [markerUniqueId]; }
		}

		public KeyValuePair<string, MarkerSyncData> Current {
			get {
				return _markersData.GetEnumerator().Current;
			}
		}

		object System.Collections.IEnumerator.Current {
			get {
				return _markersData.GetEnumerator().Current;
			}
		}

		public bool MoveNext ()
		{
			return _markersData.GetEnumerator().MoveNext();
		}

        public void Reset()
        {
		}

		public void Dispose ()
		{
			_markersData.GetEnumerator().Dispose();
		}

		public IEnumerator<KeyValuePair<string, MarkerSyncData>> GetEnumerator ()
		{
			return _markersData.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
		{
			return _markersData.GetEnumerator();
		}
	}
}
