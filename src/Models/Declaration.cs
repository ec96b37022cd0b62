/*
 * Flat data holder for one declaration: its policy, venue, event and contact links, cover dates, a
 * row of cover flags, monetary values paired with currency ids, and the insured company's details
 * laid out inline. No member is nullable, so an id a caller leaves out reads as 0, a flag as
 * false, a decimal as 0 and a date as DateTime.MinValue. Code reading it therefore cannot tell an
 * unset id from a stored 0 by type alone, and the class has no logic to help.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class Declaration
    {
        public string CertificateNo { get; set; }
        public Int32 DeclarationId { get; set; }
        public Int32 PolicyId { get; set; }
        public Int32 VenueId { get; set; }
        public Int32 MajorArtistId { get; set; }
        public Int32 EventListId { get; set; }
        public string InsuredPersons { get; set; }
        /// <summary>
        /// Both dates are required value types; nothing here checks that EndDate falls on or after
        /// InceptionDate.
        /// </summary>
        public DateTime InceptionDate { get; set; }
        public DateTime EndDate { get; set; }
        public string OtherDateInfo { get; set; }
        public Int32 CompanyId { get; set; }
        public Int32 ContactId { get; set; }
        public Int32 BusinessTypeId { get; set; }
        public Int32 FSAStatusId { get; set; }
        /// <summary>
        /// Each cover flag is independent, so any mix of covers can be set at once, and all start
        /// false.
        /// </summary>
        public Boolean Cancellation { get; set; }
        public Boolean AllRisks { get; set; }
        public Boolean Terrorism { get; set; }
        public Boolean PublicLiability { get; set; }
        public Boolean EmployersLiability { get; set; }
        public Boolean NationalMourning { get; set; }
        public Boolean CommunicableDiseases { get; set; }
        public Boolean NonAppearance { get; set; }
        public Boolean Cyber { get; set; }
        public Boolean Revision { get; set; }
        public Boolean Wildfire { get; set; }
        public Boolean RiotCivilCommotion { get; set; }
        public Boolean PoliticalViolence { get; set; }
        public Boolean Other { get; set; }
        public Boolean ContractBonus { get; set; }
        public Boolean AccidentHealth { get; set; }
        public Boolean Illness { get; set; }
        public Boolean War { get; set; }
        public Boolean EnhancedBenefits { get; set; }
        public Boolean Wind { get; set; }
        public Boolean Earthquake { get; set; }
        public Boolean NCBR { get; set; }
        public Boolean Prize { get; set; }
        public Boolean AssetProtection { get; set; }
        /// <summary>
        /// The currency is an Int32 id and the matching amount a decimal; the same pairing repeats
        /// for revenue and for excess below, with no link in code between id and amount.
        /// </summary>
        public Int32 WageRollCurrency { get; set; }
        public decimal WageRollValue { get; set; }
        public Int32 RevenueCurrency { get; set; }
        public decimal RevenueValue { get; set; }
        public Int32 USClassificationId { get; set; }
        /// <summary>
        /// Attendance, DefermentPeriod and NumberOfLives are strings rather than numbers, so their
        /// format is not constrained here.
        /// </summary>
        public string Attendance { get; set; }
        public string EventName { get; set; }
        public Int32 EventTypeId { get; set; }
        public Int32 ExcessCurrency { get; set; }
        public decimal ExcessValue { get; set; }
        public Int32 RiskFactorId { get; set; }
        public string DefermentPeriod { get; set; }
        public string NumberOfLives { get; set; }
        public Int32 BenefitId { get; set; }
        /// <summary>
        /// From here the insured company's fields sit inline on the declaration rather than in a
        /// nested object.
        /// </summary>
        public string InsuredCompanyName { get; set; }
        public Int32 InsuredCompanyId { get; set; }
        public string InsuredAddress1 { get; set; }
        public string InsuredAddress2 { get; set; }
        public string InsuredAddress3 { get; set; }
        public Int32 InsuredCountryId { get; set; }
        public string InsuredCountryCode { get; set; }
        public string InsuredReinsurerCode { get; set; }
        public string InsuredTelephoneNumber { get; set; }
        public string InsuredLeadSource { get; set; }
        public string InsuredCity { get; set; }
        public string InsuredFaxNumber { get; set; }
        public string InsuredERNNo { get; set; }
        public Int32 InsuredDistributionChannel { get; set; }
        public Int32 InsuredOccupationCode { get; set; }
        public string InsuredCounty { get; set; }
        public string InsuredSuperOfficeNo { get; set; }
        public string InsuredPostalCode { get; set; }
        public string InsuredVATNo { get; set; }
        public Boolean InsuredIsActive { get; set; }
    }
}
