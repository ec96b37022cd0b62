/*
 * Records one underwriter reference against a declaration entry: its risk percentage, premium and
 * commissions as decimals, its risk type, and the flags PC, IsAssignAll and
 * ReferredToUnderwriters. UnderwriterAllocationId is nullable.
 */
namespace HoleInOneAdminAPI.Models
{
    public class UnderwriterAllocation
    {
         public int DeclarationId { get; set; }
         public int EntryId { get; set; }
         public bool PC { get; set; }
         public decimal RiskPercentage { get; set; }
         public int RiskTypeId { get; set; }
         public decimal ServiceCompanyCommission { get; set; }
         public int? UnderwriterAllocationId { get; set; }
         public decimal UnderwriterPremium { get; set; }
         public int UnderwriterReferenceId { get; set; }
         public decimal WSRCommission { get; set; }
         public bool IsAssignAll { get; set; }
         public bool ReferredToUnderwriters { get; set; }
    }
}
