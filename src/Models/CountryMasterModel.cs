/*
 * Holds one country row with its currency link and two role flags for event location and insured
 * country. ExchangeRate and TaxRate are strings, so callers must parse them, and both ids are
 * nullable.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class CountryMasterModel
    {
        public String CountryCode { get; set; }
        public Int32? CountryId { get; set; }
        public String CountryName { get; set; }
        public String Currency { get; set; }
        public Int32? CurrencyID { get; set; }
        public String ExchangeRate { get; set; }
        public String TaxRate { get; set; }
        public Boolean IsEventLocationCountry{ get; set; }
        public Boolean IsInsuredCountry { get; set; }
        public Boolean IsActive { get; set; }
    }
}
