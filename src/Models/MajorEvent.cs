using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// A major event record; CreatedOrUpdatedByUserId is set from the signed-in user.
    /// </summary>
    public class MajorEvent
    {
        public Int32 MajorEventId { get; set; }
        public Int32 CreatedOrUpdatedByUserId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
