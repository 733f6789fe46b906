/*
 * Pairs a marker id with a pattern code, serialized as markerId and patternCode; SaveSceneInfo
 * matches on both values.
 */
namespace DraneTix.WebService.Models.Rendering 
{
	using System;
	using Newtonsoft.Json;

	public class MarkerPatternPair 
	{
		private string _markerUniqueId;
		[JsonProperty (PropertyName="markerId")]
		public String MarkerUniqueId
		{
			get {return _markerUniqueId;}
			set {_markerUniqueId = value;}
		}

		private int _patternCode;
		[JsonProperty (PropertyName="patternCode")]
		public int PatternCode
		{
			get {return _patternCode;}
			set {_patternCode = value;}
		}
	}
}
