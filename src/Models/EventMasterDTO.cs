/*
 * Pairs a DataTable of event group details with a rating matrix id held as a string.
 */
using System.Data;

namespace HoleInOneAdminAPI.Models
{
    public class EventMasterDTO
    {
        public DataTable EventGroupDetails { get; set; }
        public string RatingMatrixId { get; set; }
    }
}
