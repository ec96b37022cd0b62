/*
 * Gathers the data for one policy in flat form: type, basis and renewal ids, SOB and invoice party
 * ids, dates, the total sum insured with per-section amounts, links to a consultant, division and
 * master policy, and marketing fields. Every id is a non-nullable int, so an absent reference
 * reads as 0 rather than null.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class Policy
    {
         public string CertificateNo { get; set; }
         public int PolicyBasisId { get; set; }
         public int ReassuranceTypeId { get; set; }
         public int SOBTypeId { get; set; }
         public int SOBBrokerId { get; set; }
         public int SOBContactId { get; set; }
         public int SOBForeignBrokerId { get; set; }
         public string SurplusLinesLicence { get; set; }
         public int PolicyTypeId { get; set; }
         public int RenewalTypeId { get; set; }
         public int InvoiceMethodId { get; set; }
         public int InvoiceBrokerId { get; set; }
         public int InvoiceIntroducerId { get; set; }
         public int InvoiceAssuredId { get; set; }
         public int InvoiceCompanyId { get; set; }
         public int IntroducerId { get; set; }
         /// <summary>
         /// StartDate and EndDate are non-nullable, so unset they hold DateTime.MinValue, and
         /// nothing here checks that EndDate comes after StartDate.
         /// </summary>
         public DateTime StartDate { get; set; }
         public DateTime EndDate { get; set; }
         /// <summary>
         /// TotalSumInsured is stored on its own and is not worked out from the section amounts
         /// below it.
         /// </summary>
         public decimal TotalSumInsured { get; set; }
         public decimal CancellationAmount { get; set; }
         public decimal NonAppearanceAmount { get; set; }
         public decimal AllRisksAmount { get; set; }
         public decimal PublicLiabilityAmount { get; set; }
         public decimal EmployersLiabilityAmount { get; set; }
         public decimal ContractBonusAmount { get; set; }
         public int ConsultantId { get; set; }
         public int DivisionId { get; set; }
         public int MasterPolicyId { get; set; }
         public string UMR { get; set; }
         public string PromoCode { get; set; }
         public string GCLID { get; set; }
         public string MarketingCampaignKeywords { get; set; }
         public decimal PrizeAmount { get; set; }
         public int ClassOfBusinessId { get; set; }
         public int CoverholderID { get; set; }
         public int ApplicationSourceId { get; set; }
         public int AdvertiseLinkId { get; set; }
         /// <summary>
         /// IsRenewedAnnual is a string, not a bool, so whatever reads and writes it sets its
         /// allowed values.
         /// </summary>
         public string IsRenewedAnnual { get; set; }
         public int NonRenewalID { get; set; }
         public int BusinessStreamId { get; set; }
    }
}
