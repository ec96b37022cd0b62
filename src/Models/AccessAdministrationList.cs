using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// The access routes granted to a role.
    /// </summary>
    public class AccessAdministrationList
    {
        public Int32 RoleId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
