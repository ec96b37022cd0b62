/*
 * Defines a master policy scheme. It records which cover sections are switched on and the
 * underwriter reference id used for each section. It also holds the rating matrix, card fees,
 * audit user ids and an attached file given by id, name, path and XML text.
 */
namespace HoleInOneAdminAPI.Models
{
    public class PolicyMaster
    {
        /// <summary>
        /// Every section flag except IsNonAppearance has a matching UnderwriterRefrenceId property,
        /// for example EmployerLiability with EmployerUnderwriterRefrenceId and Terrorism with
        /// TerrorismUnderwriterRefrenceId. These ids are plain ints and read 0 when unset.
        /// </summary>
        public bool EmployerLiability { get; set; }
        public bool PriceHNOLiability { get; set; }
        public int FileId { get; set; }
        public int[] PolicyDocumentId { get; set; }
        public string FileName { get; set; }
        public string FilePath { get; set; }
        public string Xml { get; set; }
        public int PolicyTypeId { get; set; }
        public int RenewalTypeId { get; set; }
        public int PublicUnderwriterRefrenceId { get; set; }
        public int CancelUnderwriterRefrenceId { get; set; }
        public int EmployerUnderwriterRefrenceId { get; set; }
        public int PropertyUnderwriterRefrenceId { get; set; }
        public int PriceHNOUnderwriterRefrenceId { get; set; }
        public double CardFees { get; set; }
        public bool PropertyLiability { get; set; }
        public bool CancellationLiability { get; set; }
        public int RatingMatrixId { get; set; }
        public bool PublicLiability { get; set; }
        public int LastEditedBy { get; set; }
        public int CreatedBy { get; set; }
        public bool IsActive { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public int PolicyMasterId { get; set; }        
        public bool IsNonAppearance { get; set; }
        public bool Terrorism { get; set; }
        public int TerrorismUnderwriterRefrenceId { get; set; }
        
    }
}
