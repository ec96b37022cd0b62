/*
 * Wraps a list of per-country grid rows in the same shape as EventLocationCountry, with ids as
 * ints and currency, rate and liability values as strings.
 */
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    public class InsuredCountry
    {
        public List<InsuredCountryValues> ListInsuredCountryGridValues { get; set; }
    }


    public class InsuredCountryValues
    {
        public int CountryId { get; set; }
        /// <summary>
        /// Several members here start lower-case (insuredCountryId, cancellationLiability and the
        /// other liabilities), so code matching names case-sensitively must use this spelling.
        /// </summary>
        public int insuredCountryId { get; set; }
        public string CountryName { get; set; }
        public string Currency { get; set; }
        public string ExchangeRate { get; set; }
        public string cancellationLiability { get; set; }
        public string employerLiability { get; set; }
        public string priceHNOLiability { get; set; }
        public string propertyLiability { get; set; }
        public string publicLiability { get; set; }
    }

}
