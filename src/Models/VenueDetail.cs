/*
 * A plain data carrier for a venue: its ids and codes, postal address lines, contact, and active
 * and sync flags. It has no logic of its own; every member is an auto-property.
 */
namespace HoleInOneAdminAPI.Models
{
    public class VenueDetail
    {
        public int VenueId { get; set; }
        public int CountryId { get; set; }
        public int SuperOfficeNumber { get; set; }
        public string VenueName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string PostCode { get; set; }
        public string VenueContact { get; set; }
        public bool IsActive { get; set; }
        public bool IsSync { get; set; }
        public int VenueCode { get; set; }
    }
}
