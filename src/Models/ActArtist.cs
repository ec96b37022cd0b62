using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// An act artist record.
    /// </summary>
    public class ActArtist
    {
        public Int32 ArtistId { get; set; }
        /// <summary>
        /// The rest of the record as the client posted it, relayed unchanged.
        /// </summary>
        [JsonExtensionData]
        public IDictionary<string, JToken> OtherFields { get; set; }
    }
}
