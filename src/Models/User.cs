/*
 * Carries one flat record that merges company details (address, commission, status flags,
 * identifiers) with a single contact person's details and login-related flags. It has no
 * behaviour, only auto-properties. Every int and bool property defaults to 0 or false when an
 * instance is created without setting it. Only CommissionRate can be null.
 */
using System;
using System.Web;

namespace HoleinOneAdminAPI.Models
{
    public class User
    {
        public int TabIndex { get; set; }
        public int CompanyId { get; set; }
        public int RoleId { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string BrokerType { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Nullable, so a missing rate stays null and stays distinct from an explicit rate of zero.
        /// Every other numeric property here falls back to 0 instead.
        /// </summary>
        public Nullable<decimal> CommissionRate { get; set; }
        public string CompanyName { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public int CountryId { get; set; }
        public string County { get; set; }
        public string ERNNo { get; set; }
        public string FaxNumber { get; set; }
        public int InvoiceMethodId { get; set; }
        public bool IsApproved { get; set; }
        public string LeadSource { get; set; }
        public string PostalCode { get; set; }
        public string RegistrationNumber { get; set; }
        public int SuperOfficeNo { get; set; }
        public string SurplusLinesLicence { get; set; }
        public string TelephoneNumber { get; set; }
        public string VATNo { get; set; }
        public string ReinsurerCode { get; set; }
        public int DistributionChannel { get; set; }
        public int OccupationCode { get; set; }
        public string BusinessType { get; set; }
        public int FCAStatus { get; set; }
        /// <summary>
        /// These three flags use lower-case names, unlike the other bool properties, and any code
        /// that matches names case-sensitively must use them as spelled.
        /// </summary>
        public bool isActive { get; set; }
        public bool isBlackListed { get; set; }
        public bool isOnlineSystem { get; set; }
        /// <summary>
        /// Held as a string, not a Guid, so no format check happens when this property is assigned.
        /// </summary>
        public string CompanyGUID { get; set; }
        public int ContactId { get; set; }
        public string ContactEmailAddress { get; set; }
        public string ContactFaxNumber { get; set; }
        public bool IsContactFormerEmployee { get; set; }
        public string ContactTelephoneNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public bool IsOnlineApproved { get; set; }
        public string JobTitle { get; set; }
        public string LastName { get; set; }
        public bool NoMailings { get; set; }
        public bool IsPasswordReset { get; set; }
    }
}
