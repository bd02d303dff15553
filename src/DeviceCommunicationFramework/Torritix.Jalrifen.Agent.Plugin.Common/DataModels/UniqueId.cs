using System;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    public class PayloadData
    {
        /// <summary>
        /// CTOR to build the payload
        /// </summary>
        /// <param name="payloadId"></param>
        public PayloadData(UniqueId payloadId)
        {
            Payload = payloadId;
        }

        /// <summary>
        /// Information that will be collected in json.
        /// </summary>
        [JsonProperty(PropertyName = "Payload")]
        private UniqueId Payload { get; set; }
    }

    /// <summary>
    /// It represents the Id to use. It also holds the version.
    /// 
    /// </summary>
    public class UniqueId
    {
        public Guid Id { get; set; }

        public int Version  = 1 ;
    }
}
