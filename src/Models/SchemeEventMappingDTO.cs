using System.Data;
using System.Net.Http;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// Scheme event mapping DTO class
    /// </summary>
    public class SchemeEventMappingDTO
    {
        /// <summary>
        /// Mapping rows sent whole as a DataTable.
        /// </summary>
        public DataTable SchemeEventMapping { get; set; }
        /// <summary>
        /// Master id as a string, unlike the int PolicyMasterId on PolicyMaster.
        /// </summary>
        public string PolicyMasterId { get; set; }
    }
}
