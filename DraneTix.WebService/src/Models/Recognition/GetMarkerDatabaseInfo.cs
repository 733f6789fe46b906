/*
 * Extends the marker database record with a code, an update date and an instance code for JSON
 * output. Its public constructor first chains through the internal constructor to the base one,
 * then also fills operation fields (update user, device id, context type) that are declared
 * outside this class.
 */
using System;
using Newtonsoft.Json;

namespace DraneTix.WebService.Models.Recognition
{
    public class GetMarkerDatabaseInfo : MarkerDatabaseInfo
    {
        string _code;
        DateTime _updateDate;
        string _instanceCode;

        [JsonProperty(PropertyName = "code")]
        public string Code
        {
            get { return this._code; }
            set { this._code = value; }
        }

        [JsonProperty(PropertyName = "updateDate")]
        public DateTime UpdateDate
        {
            get { return this._updateDate; }
            set { this._updateDate = value; }
        }

        /// <summary>
        /// Serialized under the JSON key cloudCode, not instanceCode, so renaming either side
        /// changes what clients read.
        /// </summary>
        [JsonProperty(PropertyName = "cloudCode")]
        public string InstanceCode
        {
            get { return this._instanceCode; }
            set { this._instanceCode = value; }
        }

        internal GetMarkerDatabaseInfo(string uniqueId, string name) : base(uniqueId, name)
        {
            
        }

        public GetMarkerDatabaseInfo(string uniqueId, string name, string code, string instanceCode, DateTime updateDate, string updateUser, string deviceId, OperationContextType operationContextTypeCode)
            : this(uniqueId, name)
        {
            this.UniqueId = uniqueId;
            this._updateDate = updateDate;
            this.Name = name;
            this.Code = code;
            this.UpdateUser = updateUser;
            this.OperationDeviceId = deviceId;
            this.OperationContextTypeCode = operationContextTypeCode;
            this._instanceCode = instanceCode;
        }
    }
}
