using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// An aggregation of a declaration's event.
    /// </summary>
    public class AggregationDetail
    {
        public Int32 AgregationId { get; set; }
        public Int32 DeclarationId { get; set; }
        public Int32 EventId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
