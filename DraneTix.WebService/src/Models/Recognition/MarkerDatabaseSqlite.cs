/*
 * Holds one marker database record as an id, a code, a cloud flag and custom data, each serialized
 * to JSON under a short name such as id or cloud.
 */
namespace DraneTix.WebService.Models.Recognition
{
    using System;
	using Newtonsoft.Json;
	
    public class MarkerDatabaseSqlite
    {
		#region ATTRIBUTES
		
		private String _uniqueId;
		private Boolean _cloud;
		private String _code;
		private String _customData;
		
		#endregion

		#region GETTERS & SETTERS
		
		[JsonProperty(PropertyName="id")]		
		public String UniqueId
		{
			get {return _uniqueId;}
			// The setter is internal, so code outside this assembly can read these values but
			// cannot change them; inside it, the constructor and assembly code set them.
			internal set {_uniqueId = value;}
		}
		
		[JsonProperty(PropertyName="cloud")]
		public Boolean Cloud
		{
			get {return _cloud;}
			internal set {_cloud = value;}
		}
		
		[JsonProperty(PropertyName="code")]
		public String Code
		{
			get {return _code;}
			internal set {_code = value;}
		}

        [JsonProperty(PropertyName = "customData")]
        public String CustomData
        {
            get { return _customData; }
            internal set { _customData = value; }
        }
		
		#endregion
		
		/// <summary>
		/// No parameterless constructor is declared, so every instance starts from all four values
		/// given here.
		/// </summary>
		public MarkerDatabaseSqlite(String uniqueId, String code, Boolean cloud, String customData)
		{
			_uniqueId = uniqueId;
			_code = code;
			_cloud = cloud;
            _customData = customData;
		}
    }
}
