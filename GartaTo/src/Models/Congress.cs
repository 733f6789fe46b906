/*
 * Two data shapes for live congress data, mapped to JSON and to SQLite tables. CongressLiveVote
 * holds one vote keyed by congress id, and CongressLive holds one congress keyed by its id. Both
 * are plain property bags with no logic.
 */
using System;
using SQLite;
using Newtonsoft.Json;

namespace GartaTo.Models
{
	public class CongressLiveVote
	{
		bool? _yesVote;

		int? _rating;

		int _congressId;

		[JsonProperty(PropertyName="yesVote")]
		public bool? YesVote {
			get { return _yesVote; } set { _yesVote = value; }
		}

		/// <summary>
		/// Rating is read and written under the JSON key "code". It stays null when that key is
		/// absent or null.
		/// </summary>
		[JsonProperty(PropertyName="code")]
		public int? Rating {
			get { return _rating; } set { _rating = value; }
		}

		[JsonProperty(PropertyName="congressId"), PrimaryKey]
		public int CongressId {
			get { return _congressId; } set { _congressId = value; }
		}

		public CongressLiveVote(int congressId, int? rating, bool? yesVote)
		{
			this._congressId = congressId;
			this._rating = rating;
			this._yesVote = yesVote;
		}
	}

	public class CongressLive
	{
		string _name;
		string _code;
		int _id;

		[JsonProperty(PropertyName="name")]
		public String Name { get { return _name; } set { _name = value; } }

		[JsonProperty(PropertyName="code")]
		public string Code { get { return _code; } set { _code = value; } }

		[JsonProperty(PropertyName="id"), PrimaryKey]
		public int Id{ get { return _id; } set { _id = value; } }
	}
}
