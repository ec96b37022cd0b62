/*
 * Describes one sign package version: a description, a cost as a double, an active flag and an
 * optional creating or updating user id.
 */
namespace HoleInOneAdminAPI.Models
{
    public class SignPackage
    {
         public int SignPackageVersionId { get; set; }
         public string SignPackageDescription { get; set; }
         public double SignCost { get; set; }
         public bool IsActive { get; set; }
         public int? CreatedOrUpdatedByUserId { get; set; }  
    }
}
