using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// An aggregate limit of a declaration.
    /// </summary>
    public class AggregateLimitDetail
    {
        public Int32 AggregateLimitID { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
