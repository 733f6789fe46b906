/*
 * Extends scene info with an update time, the scene script text and an engine version, serialized
 * as updateDate, scriptContent and engineVersion. The other scene fields and the cache flag go
 * unchanged to the base constructor.
 */
namespace DraneTix.WebService.Models.Rendering
{
	using Newtonsoft.Json;
	using System;
	
    public class GetSceneInfo : SceneInfo
    {
		#region ATTRIBUTES
		
        private DateTime _updateDate;
		private String _sceneScriptContent;
		private Int32 _engineVersion;
		
		#endregion

		#region GETTERS & SETTERS
		
		[JsonProperty(PropertyName="updateDate")]
		public DateTime UpdateDate 
        {
			get {return _updateDate;}
			set {_updateDate = value;}
        }
		
		[JsonProperty(PropertyName="scriptContent")]
		public String SceneScriptContent
		{
			get {return _sceneScriptContent;}
			internal set {_sceneScriptContent = value;}
		}
		
		/// <summary>
		/// Has no setter, so the constructor is the only code in this class that assigns the engine
		/// version.
		/// </summary>
		[JsonProperty(PropertyName="engineVersion")]
		public Int32 EngineVersion
		{
			get {return _engineVersion;}
		}

		#endregion
		
		/// <summary>
		/// Leaves the update time at DateTime.MinValue, the script null and the engine version 0.
		/// </summary>
		internal GetSceneInfo() {}
		
        public GetSceneInfo(string uniqueId, 
                                        string name,
                                        string customData,
                                        LinkedContentInfo linkedContent,
                                        DateTime updateDate,
										String sceneScriptContent,
										int engineVersion, Boolean deviceCacheEnabled) : base(uniqueId, name, customData, linkedContent, deviceCacheEnabled)
        {
			_updateDate = updateDate;
			_sceneScriptContent = sceneScriptContent;
			_engineVersion = engineVersion;
        }
    }
}
