using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// One record of a single-field master list (business types, benefits, risk codes, ...).
    /// </summary>
    public class OtherMasterSingleField
    {
        public Int32 Id { get; set; }
        public Int32 CreatedOrUpdatedByUserId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
