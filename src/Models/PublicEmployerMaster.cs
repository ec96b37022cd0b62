/*
 * Flattens one public or employer liability rating row: group, attendance band, liability level
 * and type, premium, the rating matrix and policy ids, and an XML string. IsPublicLiability and
 * IsEmployerLiability are separate bools, so the class lets both, either or neither be set.
 */
namespace HoleInOneAdminAPI.Models
{
    public class PublicEmployerMaster
    {

        public string AttendanceDescription { get; set; }
        public int AttendanceId { get; set; }
        public int AttendanceValue { get; set; }
        public int CoverFlag { get; set; }
        public int GroupId { get; set; }
        public string GroupName { get; set; }
        public bool IsActive { get; set; }
        public bool IsEmployerLiability { get; set; }
        public bool IsPublicLiability { get; set; }
        public string LiabilityLevelDescription { get; set; }
        public int LiabilityLevelId { get; set; }
        public int LiabilityLevelValue { get; set; }
        public string LiabilityType { get; set; }
        public int LiabilityTypeId { get; set; }
        public int PolicyId { get; set; }
        public decimal Premium { get; set; }
        public int RatingMatrixId { get; set; }
        public string XmlString { get; set; }
    }
}
