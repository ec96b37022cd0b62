/*
 * Flat data holder for one entry on a declaration, linked by DeclarationId, with its premium,
 * per-cover amounts, commission, tax and fee values, rates, currency ids and key dates. The class
 * computes nothing, so totals such as TotalGWP and TotalInsuranceDue hold whatever the caller sets
 * and are not checked against their parts. Per-cover amounts are nullable decimals that may stay
 * null, while premium, commission and tax values are plain decimals that default to 0.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class EntryDetail
    {
        /// <summary>
        /// Fee text, its amount and its id are three separate members, and PolicyFee below follows
        /// the same pattern; nothing here keeps the three in step.
        /// </summary>
        public string AdditionalFee { get; set; }
        public decimal AdditionalPaymentAmount { get; set; }
        public Int32 AdditionalPaymentId { get; set; }
        /// <summary>
        /// Cover amounts from here on are nullable, so an absent cover reads as null, not 0.
        /// </summary>
        public decimal? Aggregate { get; set; }
        public decimal? AHDealth { get; set; }
        public decimal? AHMEBenefit { get; set; }
        public decimal? AHOnePerson { get; set; }
        public decimal? AHPTDBenefit { get; set; }
        public decimal? AHTTDBenefit { get; set; }
        public decimal? AllRisksAmount { get; set; }
        public string APRAProductType { get; set; }
        public Int32? APRAProductTypeId { get; set; }
        public decimal? AssetProtectionAmount { get; set; }
        public decimal? CancellationAmount { get; set; }
        public DateTime? CancelledDate { get; set; }
        public Int32 CancellationId { get; set; }
        public Boolean chkTaxDuetoUW { get; set; }
        public Boolean TaxOnInsurersUW { get; set; }
        public string Comments { get; set; }
        /// <summary>
        /// Rate and amount are independent values; neither is derived from the other or from
        /// Premium in this class, and the introducer pair below works the same way.
        /// </summary>
        public decimal CommissionAmount { get; set; }
        public decimal CommissionRate { get; set; }
        public decimal IntroducerAmount { get; set; }
        public decimal IntroducerRate { get; set; }
        public decimal? CommunicableDiseases { get; set; }
        public DateTime? ConfirmationDate { get; set; }
        public decimal? ContractBonusAmount { get; set; }
        public Int32 CountryId { get; set; }
        public DateTime CreationDate { get; set; }
        public Int32 CurrencyId { get; set; }
        public Int32 CurrentEntryId { get; set; }
        public Int32 DeclarationId { get; set; }
        public Int32 EarntPremiumMonths { get; set; }
        public decimal? EarthquakeAmount { get; set; }
        public decimal? EmployersLiabilityAmount { get; set; }
        /// <summary>
        /// Nullable, unlike CurrentEntryId, so an entry can be passed without an id of its own.
        /// </summary>
        public Int32? EntryId { get; set; }
        public string EntryNum { get; set; }
        public string EntryType { get; set; }
        public Int32 EntryTypeId { get; set; }
        /// <summary>
        /// EURExchangeRate is a nullable decimal while ExchangeRate and USDExchangeRate are double;
        /// C# has no implicit conversion between double and decimal, so mixing them in arithmetic
        /// needs an explicit cast.
        /// </summary>
        public decimal? EURExchangeRate { get; set; }
        public Int32? ExcessDedBasisId { get; set; }
        public decimal? ExcessDeductible { get; set; }
        public double ExchangeRate { get; set; }
        public Int32 LloydRiskCodeId { get; set; }
        public decimal? NationalMourning { get; set; }
        public decimal? NCBRAmount { get; set; }
        public decimal? NonAppearanceAmount { get; set; }
        /// <summary>
        /// ConfirmationOrderDate, OrderDate and CreationDate are plain DateTime and read
        /// DateTime.MinValue if unset, unlike the nullable dates around them.
        /// </summary>
        public DateTime ConfirmationOrderDate { get; set; }
        public DateTime OrderDate { get; set; }
        public DateTime? PaymentDueDate { get; set; }
        public string PolicyFee { get; set; }
        public decimal PolicyFeeAmount { get; set; }
        public Int32 PolicyFeeId { get; set; }
        public DateTime? PolicyIssueDate { get; set; }
        public decimal Premium { get; set; }
        public Boolean PremiumPaymentWarrenty { get; set; }
        public decimal? PrizeAmount { get; set; }
        public Int32 ProductCodeId { get; set; }
        public decimal? Cyber { get; set; }
        public decimal? Wildfire { get; set; }
        public decimal? RiotCivilCommotion { get; set; }
        public decimal? PoliticalViolence { get; set; }
        public decimal? Revision { get; set; }
        public decimal? Property { get; set; }
        public decimal? PublicLiabilityAmount { get; set; }
        public DateTime? QuotationDate { get; set; }
        public Int32 QuotationId { get; set; }
        public Int32 RiskCodeId { get; set; }
        public Int32? SACoverTypeIdLevel1 { get; set; }
        public Int32? SACoverTypeIdLevel2 { get; set; }
        public Int32? SACoverTypeIdLevel3 { get; set; }
        public Boolean Settled { get; set; }
        public decimal SignCost { get; set; }
        public Int32 SignPackageVersionId { get; set; }
        /// <summary>
        /// Tax values are stored as given: TaxAmount is not computed from TaxRate here, and the UW
        /// and insurers variants are separate fields with their own rate and flags.
        /// </summary>
        public decimal TaxAmount { get; set; }
        public decimal TaxAmountDue { get; set; }
        public decimal TaxAmountDuetoUW { get; set; }
        public decimal TaxOnInsurersAmount { get; set; }
        public decimal TaxOnInsurersUWAmount { get; set; }
        public decimal TaxOnInsurersRate { get; set; }
        public decimal TaxRate { get; set; }
        public decimal? TerrorismAmount { get; set; }
        public decimal TotalDuetoWHNO { get; set; }
        /// <summary>
        /// Nullable, unlike the other totals beside it, so it may be null while the rest read 0.
        /// </summary>
        public decimal? TotalGWP { get; set; }
        public decimal TotalInsuranceDue { get; set; }
        public Int32 TransactionCurrencyId { get; set; }
        public Int32? TransactionTypeId { get; set; }
        public double USDExchangeRate { get; set; }
        public Int32 UserId { get; set; }
        public decimal? WindAmount { get; set; }
        /// <summary>
        /// Plain bool, so it is false unless a caller sets it.
        /// </summary>
        public bool IsFromCreditDebitCancel { get; set; }
    }
}
