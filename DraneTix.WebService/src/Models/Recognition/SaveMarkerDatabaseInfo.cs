/*
 * Adds an instance code to the base marker database info, which is built from an id and a name.
 */
namespace DraneTix.WebService.Models.Recognition
{
    using System;
	using Newtonsoft.Json;
	
    public class SaveMarkerDatabaseInfo : MarkerDatabaseInfo
    {
		#region ATTRIBUTES
		
		private String _instanceCode;
		
		#endregion

		#region GETTERS & SETTERS
		
		/// <summary>
		/// The wire name cloudCode differs from the property name InstanceCode.
		/// </summary>
		[JsonProperty(PropertyName="cloudCode")]
		public String InstanceCode
		{
			get {return _instanceCode;}
			set {_instanceCode = value;}
		}
		
		#endregion

        public SaveMarkerDatabaseInfo(string uniqueId,
											string name,
											string instanceCode) : base(uniqueId, name)
        {
			_instanceCode = instanceCode;
        }
    }
}
