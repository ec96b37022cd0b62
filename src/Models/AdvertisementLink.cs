using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// An advertisement link; CreatedOrUpdatedByUserId is set from the signed-in user.
    /// </summary>
    public class AdvertisementLink
    {
        public Int32 AdvertiseLinkId { get; set; }
        public Int32 CreatedOrUpdatedByUserId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
