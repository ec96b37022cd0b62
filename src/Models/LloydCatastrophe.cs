/*
 * Holds one catastrophe code entry: a nullable id, a code, a name and an active flag that defaults
 * to false.
 */
namespace HoleInOneAdminAPI.Models
{
    public class LloydCatastrophe
    {
        public int? LloydCatastropheId { get; set; }
        public string LloydCatastropheCode { get; set; }
        public string LloydCatastropheName { get; set; }
        public bool IsActive { get; set; }
    }
}
