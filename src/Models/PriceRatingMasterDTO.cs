/*
 * Pairs a table of PriceHNO rating rows with the group id, which is held as a string.
 */
using System.Data;
using System.Net.Http;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// PremiumDTO class
    /// </summary>
    public class PriceRatingMasterDTO
    {
        public DataTable PriceHNOData { get; set; }
        public string GroupId { get; set; }
    }
}
