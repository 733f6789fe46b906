/*
 * Extends media element info with an update time and with the user, device id and context type of
 * the operation. The last three are stored through properties of the base class.
 */
namespace DraneTix.WebService.Models.Rendering
{
    using System;
    using Newtonsoft.Json;
	
	public class GetMediaElementInfo : MediaElementInfo
	{
		private DateTime _updateDate;
		
		/// <summary>
		/// Internal, yet the JsonProperty attribute makes Json.NET include it in the JSON as
		/// updateDate.
		/// </summary>
		[JsonProperty (PropertyName="updateDate")]
		internal DateTime UpdateDate
		{
			get {return _updateDate;}
			set {_updateDate = value;}
		}

		internal GetMediaElementInfo() { }
		
        public GetMediaElementInfo(string uniqueId, 
										string name,
		                                Int32 typeCode,
		                                string fileUrl,
										String fileHash,
										Boolean shared,
		                                DateTime updateDate, String updateUser, String deviceId, OperationContextType operationContextTypeCode) : base(uniqueId,name,typeCode,fileUrl,fileHash,shared)
        {
			_updateDate = updateDate;
			UpdateUser = updateUser;
			OperationDeviceId = deviceId;
			OperationContextTypeCode = operationContextTypeCode;
        }
	}
}
