/*
 * Extends scene info with the marker/pattern pairs a scene should be attached to, serialized as
 * markersId.
 */
namespace DraneTix.WebService.Models.Rendering
{
    using System;
	using Newtonsoft.Json;
	using System.Collections.Generic;
	
    public class SaveSceneInfo : SceneInfo
    {
        #region ATTRIBUTES
		
		private List<MarkerPatternPair> _markersUniqueIds;
		
		#endregion

		#region GETTERS & SETTERS
       
		[JsonProperty (PropertyName="markersId")]
		public List<MarkerPatternPair> MarkersUniqueIds
		{
			get {return _markersUniqueIds;}
			set {_markersUniqueIds = value;}
		}
		
		#endregion

		public SaveSceneInfo(string uniqueId,
									string name,
									string customData,
									List<MarkerPatternPair> markersUniqueIds,
									LinkedContentInfo linkedContent, Boolean deviceCacheEnabled) : base(uniqueId, name, customData, linkedContent, deviceCacheEnabled)
        {
			_markersUniqueIds = markersUniqueIds;
        }

		/// <summary>
		/// Scans the pairs in order and returns true at the first one whose marker id and pattern
		/// code both match; a null list makes the foreach throw.
		/// </summary>
		public bool MarkersUniqueIdsContains(string markerUniqueId, int patternCode)
		{
			foreach (var pair in MarkersUniqueIds) {
				// Both values must match: marker "m1" with pattern 2 does not match a pair holding
				// "m1" and 3.
				if (pair.MarkerUniqueId == markerUniqueId && patternCode == pair.PatternCode)
					return true;
			}
			return false;
		}
    }
}
