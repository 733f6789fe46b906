/*
 * A scene serialized as JSON with an "elements" list. Each SceneElement places one media element,
 * by id, with a position, scale and orientation on three axes. Values pass through unchanged;
 * nothing here checks ranges or units.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GartaTo.Models
{
	public class SaveCrsScene
	{
		/// <summary>
		/// Starts as an empty list, so a new scene serializes "elements" as [] and callers can Add
		/// at once. The setter accepts any list, null included.
		/// </summary>
		private List<SceneElement> elements = new List<SceneElement>();

		[JsonProperty(PropertyName  = "elements")]
		public List<SceneElement> Elements {
			get {
				return this.elements;
			}
			set {
				this.elements = value;
			}
		}

		public SaveCrsScene ()
		{
		}

		public class SceneElement
		{
			private double _positionX;

			private double _positionY;

			private double _positionZ;

			private double _scaleX;

			private double _scaleY;

			private double _scaleZ;

			private double _orientationX;

			private double _orientationY;

			private double _orientationZ;

			private int _mediaElementId;

			[JsonProperty(PropertyName = "posX")] 
			public double PositionX {
				get {
					return this._positionX;
				}
				set {
					this._positionX = value;
				}
			}

			[JsonProperty(PropertyName = "posY")] 
			public double PositionY {
				get {
					return this._positionY;
				}
				set {
					this._positionY = value;
				}
			}

			[JsonProperty(PropertyName = "posZ")] 
			public double PositionZ {
				get {
					return this._positionZ;
				}
				set {
					this._positionZ = value;
				}
			}

			[JsonProperty(PropertyName = "scaleX")] 
			public double ScaleX {
				get {
					return this._scaleX;
				}
				set {
					this._scaleX = value;
				}
			}

			[JsonProperty(PropertyName = "scaleY")] 
			public double ScaleY {
				get {
					return this._scaleY;
				}
				set {
					this._scaleY = value;
				}
			}

			[JsonProperty(PropertyName = "scaleZ")] 
			public double ScaleZ {
				get {
					return this._scaleZ;
				}
				set {
					this._scaleZ = value;
				}
			}

			[JsonProperty(PropertyName = "orientationX")] 
			public double OrientationX {
				get {
					return this._orientationX;
				}
				set {
					this._orientationX = value;
				}
			}

			[JsonProperty(PropertyName = "orientationY")] 
			public double OrientationY {
				get {
					return this._orientationY;
				}
				set {
					this._orientationY = value;
				}
			}

			[JsonProperty(PropertyName = "orientationZ")] 
			public double OrientationZ {
				get {
					return this._orientationZ;
				}
				set {
					this._orientationZ = value;
				}
			}
				
			[JsonProperty(PropertyName = "mediaElementId")] 
			public int MediaElementId {
				get {
					return this._mediaElementId;
				}
				// MediaElementId can be set only inside this assembly; from outside it is chosen
				// through the constructor.
				internal set {
					this._mediaElementId = value;
				}
			}
				

			/// <summary>
			/// Private, so outside code must supply all ten values through the public constructor.
			/// </summary>
			private SceneElement()
			{
			}

			public SceneElement (double positionX, double positionY, double positionZ, double scaleX, double scaleY, double scaleZ, 
				double orientationX, double orientationY, double orientationZ, int mediaElementId)
			{
				// Every property is a plain store of its field, so the mix of field and property
				// assignments here has the same effect either way.
				this._positionX = positionX;
				this.PositionY = positionY;
				this.PositionZ = positionZ;
				this.ScaleX = scaleX;
				this.ScaleY = scaleY;
				this.ScaleZ = scaleZ;
				this.OrientationX = orientationX;
				this.OrientationY = orientationY;
				this.OrientationZ = orientationZ;
				this.MediaElementId = mediaElementId;
			}
		}
	}
}
