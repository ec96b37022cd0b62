/*
 * Carries one user's profile and access data: name, contact and address details, company details,
 * role, underwriter link and a web-user flag, plus password fields. The plain password strings and
 * their byte-array hashed counterparts sit side by side, and nothing in this class derives one
 * from the other.
 */
namespace HoleInOneAdminAPI.Models
{
    public class UserAccess
    {
         public string Address1 { get; set; }
         public string Address2 { get; set; }
         public string Address3 { get; set; }
         public string Celluler { get; set; }
         public string City { get; set; }
         public string CityName { get; set; }
         public string CompanyAddress { get; set; }
         public string CompanyEmailId { get; set; }
         public string CompanyName { get; set; }
         public string CompanyPostCode { get; set; }
         public int countryId { get; set; }
         public string CountryName { get; set; }
         public string CurrentPassword { get; set; }
         public string Description { get; set; }
         public string Email { get; set; }
         public bool EnableWebUser { get; set; }
         public string Fax { get; set; }
         public string FirstName { get; set; }
         public byte[] HashedCurrentPassword { get; set; }
         public byte[] HashedNewPassword { get; set; }
         public byte[] HashedPassword { get; set; }
         public string Initials { get; set; }
         public bool IsActive { get; set; }
         public string LastName { get; set; }
         public string NewPassword { get; set; }
         public string Password { get; set; }
         public string PostCode { get; set; }
         public int RoleID { get; set; }
         public string RoleName { get; set; }
         public int SuperOfficeNumber { get; set; }
         public string TelePhone { get; set; }
         /// <summary>
         /// UnderWriterId is nullable, so a user need not be linked to an underwriter, while UserID
         /// and RoleID read 0 when unset.
         /// </summary>
         public int? UnderWriterId { get; set; }
         public int UserID { get; set; }
         public string UserGUID { get; set; }
         public string UserName { get; set; }
         /// <summary>
         /// XmlRoles holds role data as a single XML string, kept apart from the single RoleID and
         /// RoleName above.
         /// </summary>
         public string XmlRoles { get; set; }
    }
}
