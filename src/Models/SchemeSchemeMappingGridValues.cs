using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// One row of a scheme mapping grid (SchemeCountryMapping.ListSchemeCountryMappingGridValues).
    /// </summary>
    public class SchemeSchemeMappingGridValues
    {
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
