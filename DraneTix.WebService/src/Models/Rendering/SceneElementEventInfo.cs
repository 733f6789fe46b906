/*
 * Describes one event on a scene element: an event type code, flags for opening linked content or
 * a web address, and the content and address to open. UniqueId comes from the IDataModel base and
 * is set by the constructor along with the five event fields.
 */
namespace DraneTix.WebService.Models.Rendering
{
	using System;
	using Newtonsoft.Json;

    public class SceneElementEventInfo : IDataModel
    {
		#region ATTRIBUTES
		
		private int _eventTypeCode;
		private Boolean _openLinkedContent;
		private Boolean _openWebContent;
		private LinkedContentInfo _linkedContent;
		private String _webContentUrl;
		
		#endregion

		#region GETTERS & SETTERS
		
		[JsonProperty (PropertyName="eventTypeCode")]
		public int EventTypeCode 
		{
			get {return _eventTypeCode;}
			set{_eventTypeCode = value;}
		}
		
		[JsonProperty (PropertyName="openLinkedContent")]
		public Boolean OpenLinkedContent
		{
			get {return _openLinkedContent;}
			set {_openLinkedContent = value;}
		}
		
		[JsonProperty (PropertyName="openWebContent")]
		public Boolean OpenWebContent
		{
			get {return _openWebContent;}
			set {_openWebContent = value;}
		}
		
		[JsonProperty (PropertyName="linkedContent")]
		public LinkedContentInfo LinkedContent
		{
			get {return _linkedContent;}
			set {_linkedContent = value;}
		}
		
		[JsonProperty (PropertyName="webContentUrl")]
		public String WebContentUrl
		{
			get {return _webContentUrl;}
			set {_webContentUrl = value;}
		}
		
		#endregion
		
		/// <summary>
		/// The private parameterless constructor leaves every field at its default, so the full
		/// constructor is the only one other classes can call.
		/// </summary>
		private SceneElementEventInfo() {}
		
		/// <summary>
		/// Nothing ties each flag to its target: OpenWebContent may be true with a null
		/// WebContentUrl, and OpenLinkedContent may be true with a null LinkedContent.
		/// </summary>
		public SceneElementEventInfo(string uniqueId,
		                             Int32 typeCode,
		                             Boolean openLinkedContent,
		                             Boolean openWebContent,
		                             LinkedContentInfo linkedContent,
		                             String webContentUrl)
		{
			UniqueId = uniqueId;
			_eventTypeCode = typeCode;
			_openLinkedContent  = openLinkedContent;
			_openWebContent = openWebContent;
			_linkedContent = linkedContent;
			_webContentUrl = webContentUrl;
		}
    }
}
