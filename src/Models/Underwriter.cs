/*
 * Describes one underwriter: name, address and contact number, UMR, inception and expiry dates,
 * and the premium and two commission figures as decimals. CountryId, both dates and
 * UnderwriterReferenceId are nullable, while UnderwriterId is not.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class Underwriter
    {
         public string Address { get; set; }
         public string City { get; set; }
         public string ContactNumber { get; set; }
         public int? CountryId { get; set; }
         public string County { get; set; }
         public DateTime? ExpiryDate { get; set; }
         public DateTime? InceptionDate { get; set; }
         public string PostCode { get; set; }
         public Decimal ServiceCompanyCommission { get; set; }
         public string UMR { get; set; }
         public int UnderwriterId { get; set; }
         public string UnderwriterName { get; set; }
         public Decimal UnderwriterPremium { get; set; }
         public int? UnderwriterReferenceId { get; set; }
         public Decimal WSRCommission { get; set; }
    }
}
