/*
 * Links one marker and pattern code to one scene, carrying the scene as a JSON string together
 * with its update time and a cache flag. MarkerScenesSqlite holds a list of these for each marker.
 */
namespace DraneTix.WebService.Models.Rendering
{
    using System;
    using Newtonsoft.Json;
	
    public class MarkerSceneInfo
    {
		#region ATTRIBUTES
		
		private String _markerUniqueId;
		private Int32 _patternCode;
		private String _sceneUniqueId;
		private String _sceneJSON;
		private DateTime _updateDate;
		private Boolean _deviceCacheEnabled;
		
		#endregion

		#region GETTERS & SETTERS
		
		[JsonProperty (PropertyName="markerId")]
		public String MarkerUniqueId
		{
			get {return _markerUniqueId;}
			internal set {_markerUniqueId = value;}
		}

        [JsonProperty(PropertyName = "patternCode")]
        public Int32 PatternCode
        {
            get { return _patternCode; }
            internal set { _patternCode = value; }
        }
		
		[JsonProperty (PropertyName="sceneId")]
		public String SceneUniqueId
		{
			get {return _sceneUniqueId;}
			internal set {_sceneUniqueId = value;}
		}
		
		/// <summary>
		/// Holds scene data already encoded as JSON text, so it is serialized as an escaped string
		/// inside the outer object, not as a nested object.
		/// </summary>
		[JsonProperty (PropertyName="sceneJSON")]
		public String SceneJSON
		{
			get {return _sceneJSON;}
			internal set {_sceneJSON = value;}
		}
		
		[JsonProperty (PropertyName="updateDate")]
		public DateTime UpdateDate
		{
			get {return _updateDate;}
			internal set{_updateDate = value;}
		}
		
		/// <summary>
		/// This is the only property here with a public setter; every other property in this class
		/// has an internal setter.
		/// </summary>
		[JsonProperty (PropertyName="cacheEnabled")]
		public Boolean DeviceCacheEnabled
		{
			get {return _deviceCacheEnabled;}
			set{_deviceCacheEnabled = value;}
		}
		
		#endregion
        
		/// <summary>
		/// Parameter order differs from field order, but each value goes to its matching field, so
		/// nothing is derived or checked.
		/// </summary>
		public MarkerSceneInfo(String markerUniqueId,
									Int32 patternCode,
									String sceneUniqueId,
									String sceneJSON,
									DateTime updateDate,
									Boolean deviceCacheEnabled)
		{
			_markerUniqueId = markerUniqueId;
			_sceneJSON = sceneJSON;
			_sceneUniqueId = sceneUniqueId;
			_updateDate = updateDate;
			_patternCode = patternCode;
			_deviceCacheEnabled = deviceCacheEnabled;
		}
    }
}
