/*
 * Carries the ids that tie a claim and a claim entry to an underwriter reference and its
 * allocation rows, with a risk percentage, references and assignment flags. Every member is
 * non-nullable, so unset ids read 0 and unset flags false.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class ClaimUnderwriterReferenceDetail
    {
        public Int32 ClaimId { get; set; }
        /// <summary>
        /// No range check is made here, so any decimal value is accepted.
        /// </summary>
        public decimal RiskPercentage { get; set; }
        public Int32 ClaimUnderwriterAllocationId { get; set; }
        public Int32 UnderwriterReferenceId { get; set; }
        public Int32 ClaimEntryId { get; set; }
        public Int32 ClaimEntryUnderwriterAllocationId { get; set; }
        public Int32 RiskTypeId { get; set; }
        public Int32 TPAId { get; set; }
        public Int32 TPAAgreementNumberId { get; set; }
        public String UWClaimReference { get; set; }
        public String UCR { get; set; }
        public Boolean ReferredToUnderwriters { get; set; }
        public Boolean IsAssignAll { get; set; }
        public Boolean IsAssignAllEntryUW { get; set; }
    }
}
