/*
 * Flat data holder for one claim, keyed by ClaimId and tied to a declaration by DeclarationId and
 * DeclarationNum. It carries amounts, lifecycle dates, loss location, claimant, expert and medical
 * fields, with no logic of its own, so no field is derived from another here. Non-nullable value
 * members take their defaults (0, false, DateTime.MinValue) when a caller leaves them out, while
 * the nullable ones stay null.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class ClaimDetail
    {
        public Int32 ClaimId { get; set; }
        public Int32 DeclarationId { get; set; }
        public String DeclarationNum { get; set; }
        public Int32 DivisionId { get; set; }
        public String ClaimReference { get; set; }
        /// <summary>
        /// Not nullable, unlike the later date fields, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime DateOfLoss { get; set; }
        public Int32 ClaimReasonId { get; set; }
        public decimal FeePaid { get; set; }
        public decimal claimsPaid { get; set; }
        public decimal ReserveAmount { get; set; }
        /// <summary>
        /// Set directly by callers; nothing here sums FeePaid, claimsPaid and ReserveAmount into
        /// it, so keeping it consistent with them is up to whoever fills the object.
        /// </summary>
        public decimal TotalCost { get; set; }
        public Boolean Settled { get; set; }
        /// <summary>
        /// Plain DateTime, so it holds DateTime.MinValue when not set, even while Settled is false;
        /// the class does not tie the two together.
        /// </summary>
        public DateTime SettledDate { get; set; }
        public Int32 StaticCategoryId { get; set; }
        public Int32 ClassOfBusinessId { get; set; }
        public Int32 RiskCodeId { get; set; }
        public Int32 ProductCodeId { get; set; }
        public Int32 LloydRiskCodeId { get; set; }
        public String LloydCatCode { get; set; }
        /// <summary>
        /// Nullable, so a claim may carry no status at all, whereas ClaimReasonId above falls back
        /// to 0 when unset.
        /// </summary>
        public Int32? ClaimStatusId { get; set; }
        public String CatastropheName { get; set; }
        public String LossDescription { get; set; }
        public DateTime? DateLossFrom { get; set; }
        public DateTime? DateLossTo { get; set; }
        public DateTime? DateClaimMade { get; set; }
        public DateTime? DateNotification { get; set; }
        public DateTime? DateClaimOpened { get; set; }
        public DateTime? DateCoverageConfirmed { get; set; }
        public DateTime? DateClaimAmountAgreed { get; set; }
        public DateTime? DateClaimPaid { get; set; }
        public DateTime? DateFeesPaid { get; set; }
        public DateTime? DateClosed { get; set; }
        public DateTime? DateClaimWithdrawn { get; set; }
        public DateTime? DateReopened { get; set; }
        public DateTime? DateSubrogation { get; set; }
        public Int32? OriginalCurrencyId { get; set; }
        public Int32? SettlementCurrencyId { get; set; }
        /// <summary>
        /// Both rates are nullable decimals stored as given; nothing in this class converts any
        /// amount with them.
        /// </summary>
        public decimal? ReserveROE { get; set; }
        public decimal? LatestRoe { get; set; }
        public Int32? DeductibleBasisId { get; set; }
        /// <summary>
        /// Nullable Booleans here and below allow three states: true, false or not set, so code
        /// reading them must handle null as well.
        /// </summary>
        public Boolean? ClaimWithinDeductible { get; set; }
        public DateTime? DateClaimDenied { get; set; }
        public String ReasonDenial { get; set; }
        public Boolean? Denial { get; set; }
        public Boolean? ExGratiaPayment { get; set; }
        public Boolean? WithoutPrejudice { get; set; }
        public String LocationLossAddress { get; set; }
        public String LocationLossCounty{ get; set; }
        public String LocationLossPostcode { get; set; }
        public String LocationLosCountry { get; set; }
        public String ClaimantName { get; set; }
        public String ClaimantAddress { get; set; }
        public String ClaimantCounty { get; set; }
        public String ClaimantPostcode { get; set; }
        public String ClaimantCountry { get; set; }
        public String Role { get; set; }
        public String FirmCompanyName { get; set; }
        public String ExpertReferenceNo { get; set; }
        public String ExpertAddress { get; set; }
        public String ExpertCounty { get; set; }
        public String ExpertPostcode { get; set; }
        public String ExpertCountry { get; set; }
        public String ExpertNotes { get; set; }
        public String PlanTxt { get; set; }
        public String PatientName { get; set; }
        public String TreatmentType { get; set; }
        public String CountryTreatment { get; set; }
        public DateTime? DateTreatment { get; set; }
        public String PCSCode { get; set; }
        public String MedicareUnitedStates { get; set; }
        public String MedicareEligibility { get; set; }
        public String MedicareOutcome { get; set; }
        public String MedicareConditionalPayments { get; set; }
        public String MedicareMSP { get; set; }
    }
}
