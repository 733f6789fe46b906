/*
 * Places one media element in a scene with a position, scale and orientation on three axes each,
 * and carries the list of events raised by that element. Coordinates are serialized under short
 * names such as posX and scaleX, while events and mediaElement serialize as nested objects. The
 * constructor sets the id, the nine transform values and the media element; events are added
 * afterwards through Events or the internal field.
 */
namespace DraneTix.WebService.Models.Rendering
{
    using System;
    using Newtonsoft.Json;
	using System.Collections.Generic;
	
	public class SceneElementInfo : IDataModel
	{
		#region ATTRIBUTES
		
		/// <summary>
		/// Starts as an empty list with capacity 0, so Events is never null unless a caller assigns
		/// null through its public setter.
		/// </summary>
		internal List<SceneElementEventInfo> _events = new List<SceneElementEventInfo> (0);
		private Double _positionX;
		private Double _positionY;
		private Double _positionZ;
		private Double _scaleX;
		private Double _scaleY;
		private Double _scaleZ;
		private Double _orientationX;
		private Double _orientationY;
		private Double _orientationZ;
		/// <summary>
		/// Can be set only inside the assembly, so callers elsewhere attach the media element
		/// through the constructor.
		/// </summary>
		private MediaElementInfo _mediaElement;
		
		#endregion
		
		#region GETTERS & SETTERS

		[JsonProperty (PropertyName="events")]
		public List<SceneElementEventInfo> Events {
			get {return _events;}
			set {_events = value;}
		}
       
        [JsonProperty (PropertyName="posX")]
        public Double PositionX
        {
            get {return _positionX;}
            set{_positionX = value;}
        }
       
        [JsonProperty (PropertyName="posY")]
        public Double PositionY
        {
            get {return _positionY;}
            set {_positionY = value;}
        }
       
        [JsonProperty (PropertyName="posZ")]
        public Double PositionZ
        {
            get {return _positionZ;}
            set {_positionZ = value;}
        }
        
        [JsonProperty (PropertyName="scaleX")]
        public Double ScaleX
        {
            get {return _scaleX;}
            set {_scaleX = value;}
        }
        
        [JsonProperty (PropertyName="scaleY")]
        public Double ScaleY
        {
            get {return _scaleY;}
            set{_scaleY = value;}
        }
        
        [JsonProperty (PropertyName="scaleZ")]
        public Double ScaleZ
        {
            get {return _scaleZ;}
            set {_scaleZ = value;}
        }
        
        [JsonProperty (PropertyName="orientationX")]
        public Double OrientationX
        {
            get {return _orientationX;}
            set{_orientationX = value;}
        }
        
        [JsonProperty (PropertyName="orientationY")]
        public Double OrientationY
        {
            get {return _orientationY;}
            set{_orientationY = value;}
        }
        
        [JsonProperty (PropertyName="orientationZ")]
        public Double OrientationZ
        {
            get {return _orientationZ;}
            set {_orientationZ = value;}
        }
		
		[JsonProperty (PropertyName="mediaElement")]
		public MediaElementInfo MediaElement
		{
			get {return _mediaElement;}
			internal set {_mediaElement = value;}
		}

		#endregion
		
		/// <summary>
		/// The private parameterless constructor leaves every coordinate at 0, including the scale
		/// values, and the media element null.
		/// </summary>
		private SceneElementInfo() {}
		
		public SceneElementInfo (string uniqueId,
		                             Double positionX,
		                             Double positionY,
		                             Double positionZ,
		                             Double scaleX,
		                             Double scaleY,
		                             Double scaleZ,
		                             Double orientationX,
		                             Double orientationY,
		                             Double orientationZ,
		                             MediaElementInfo mediaElement)
		{
			// The constructor applies no checks, so a scale of 0, negative values and a null media
			// element are all accepted as given.
			UniqueId = uniqueId;
		    // Writing this field directly has the same effect as using the setters below, because
		    // every setter in this class only assigns its field.
		    _positionX = positionX;
	        PositionY = positionY;
	        PositionZ = positionZ;
	        ScaleX = scaleX;
	        ScaleY = scaleY;
	        ScaleZ = scaleZ;
	        OrientationX = orientationX;
	        OrientationY = orientationY;
	        OrientationZ = orientationZ;
	        MediaElement = mediaElement;
		}
	}
}
