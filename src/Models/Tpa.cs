using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// A third party administrator with its contact and agreement.
    /// </summary>
    public class Tpa
    {
        public Int32 TpaId { get; set; }
        public Int32 ContactId { get; set; }
        public Int32 AgreementId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
