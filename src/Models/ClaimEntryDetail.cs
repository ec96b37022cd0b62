/*
 * Flat data holder for one entry against a claim, linked to it by ClaimId. Most members are
 * nullable, so any amount, rate or currency left unset reads as null rather than 0. Amounts come
 * in repeated groups, first for paid values and then for reserves, each pairing a currency id and
 * exchange rate with the amount in the original and the settlement currency. The class converts
 * and totals nothing itself.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class ClaimEntryDetail
    {
        public Int32 ClaimEntryId { get; set; }
        public String ClaimEntryNum { get; set; }
        public Int32 ClaimId { get; set; }
        /// <summary>
        /// Nullable, unlike ClaimEntryId and ClaimId above, so an entry can be passed without a
        /// type.
        /// </summary>
        public Int32? ClaimEntryTypeId { get; set; }
        /// <summary>
        /// Year and month are kept as strings, not as numbers or a date, so their format is not
        /// constrained here.
        /// </summary>
        public String BDXDeclarationYear { get; set; }
        public String BDXDeclarationMonth { get; set; }
        public Decimal? SumInsuredAmount { get; set; }
        public Decimal? AmountClaimed { get; set; }
        public Decimal? DeductibleAmount { get; set; }
        /// <summary>
        /// Paid groups start here: each fee kind (Indemnity, Adjuster, Attorney, Defence,
        /// Expensese, TPA) has the same four members, a currency id, an exchange rate, the amount
        /// in the original currency and the amount in the settlement currency.
        /// </summary>
        public Int32? IndemnityOrginalCurrencyId { get; set; }
        public Decimal? IndemnityExchangeRate { get; set; }
        public Decimal? IndemnityAmountOriginalCurrency { get; set; }
        /// <summary>
        /// The settlement amount is stored as given; it is not computed here from the original
        /// amount and the exchange rate.
        /// </summary>
        public Decimal? IndemnityAmountSettlementCurrency { get; set; }
        public Decimal? AdjusterOrginalCurrencyId { get; set; }
        public Decimal? AdjusterExchangeRate { get; set; }
        public Decimal? AdjusterAmountOriginalCurrency { get; set; }
        public Decimal? AdjusterAmountSettlementCurrency { get; set; }
        public Int32? AttorneyOrginalCurrencyId { get; set; }
        public Decimal? AttorneyExchangeRate { get; set; }
        public Decimal? AttorneyAmountOriginalCurrency { get; set; }
        public Decimal? AttorneyAmountSettlementCurrency { get; set; }
        public Int32? DefenceOrginalCurrencyId { get; set; }
        public Decimal? DefenceExchangeRate { get; set; }
        public Decimal? DefenceAmountOriginalCurrency { get; set; }
        public Decimal? DefenceAmountSettlementCurrency { get; set; }
        public Int32? ExpenseseOrginalCurrencyId { get; set; }
        public Decimal? ExpenseseExchangeRate { get; set; }
        public Decimal? ExpenseseAmountOriginalCurrency { get; set; }
        public Decimal? ExpenseseAmountSettlementCurrency { get; set; }
        public Int32? TPAOrginalCurrencyId { get; set; }
        public Decimal? TPAExchangeRate { get; set; }
        public Decimal? TPAAmountOriginalCurrency { get; set; }
        public Decimal? TPAAmountSettlementCurrency { get; set; }
        /// <summary>
        /// A settable value; it is not summed from the paid groups above within this class.
        /// </summary>
        public Decimal? TotalFeesPaid { get; set; }
        /// <summary>
        /// Reserve groups repeat the same four-member pattern for each fee kind, kept separate from
        /// the paid values above.
        /// </summary>
        public Int32? IndemnityReserveOrginalCurrencyId { get; set; }
        public Decimal? IndemnityReserveExchangeRate { get; set; }
        public Decimal? IndemnityReserveAmountOriginalCurrency { get; set; }
        public Decimal? IndemnityReserveAmountSettlementCurrency { get; set; }
        public Decimal? AdjusterReserveOrginalCurrencyId { get; set; }
        public Decimal? AdjusterReserveExchangeRate { get; set; }
        public Decimal? AdjusterReserveAmountOriginalCurrency { get; set; }
        public Decimal? AdjusterReserveAmountSettlementCurrency { get; set; }
        public Int32? AttorneyReserveOrginalCurrencyId { get; set; }
        public Decimal? AttorneyReserveExchangeRate { get; set; }
        public Decimal? AttorneyReserveAmountOriginalCurrency { get; set; }
        public Decimal? AttorneyReserveAmountSettlementCurrency { get; set; }
        public Int32? DefenceReserveOrginalCurrencyId { get; set; }
        public Decimal? DefenceReserveExchangeRate { get; set; }
        public Decimal? DefenceReserveAmountOriginalCurrency { get; set; }
        public Decimal? DefenceReserveAmountSettlementCurrency { get; set; }
        public Int32? ExpenseseReserveOrginalCurrencyId { get; set; }
        public Decimal? ExpenseseReserveExchangeRate { get; set; }
        public Decimal? ExpenseseReserveAmountOriginalCurrency { get; set; }
        public Decimal? ExpenseseReserveAmountSettlementCurrency { get; set; }
        public Int32? TPAReserveOrginalCurrencyId { get; set; }
        public Decimal? TPAReserveExchangeRate { get; set; }
        public Decimal? TPAReserveAmountOriginalCurrency { get; set; }
        public Decimal? TPAReserveAmountSettlementCurrency { get; set; }
        /// <summary>
        /// Like TotalFeesPaid, stored as given and not summed from the reserve groups.
        /// </summary>
        public Decimal? TotalReserveFeesPaid { get; set; }
        /// <summary>
        /// Both change values are stored as given; nothing here computes them from the paid or
        /// reserve amounts.
        /// </summary>
        public Decimal? ChangeIncurredIndemnity { get; set; }
        public Decimal? ChangeIncurredFees { get; set; }
    }
}
