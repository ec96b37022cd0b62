using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// The underwriter references allocated to a declaration's aggregate.
    /// </summary>
    public class AggregateUnderwriterReferenceDetails
    {
        public Int32 DeclarationId { get; set; }
        public Int32 AggregateUnderwriterAllocationId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
