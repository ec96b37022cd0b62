/*
 * Wraps a list of per-country grid rows; each row pairs country ids and a name with currency,
 * exchange rate and four liability values, all kept as strings, so parsing them to numbers falls
 * to the reader.
 */
using System.Collections.Generic;

namespace HoleInOneAdminAPI.Models
{
    public class EventLocationCountry
    {
        public List<EventLocationCountryValues> ListEventLocationCountryGridValues { get; set; }
    }


    public class EventLocationCountryValues
    {
        public int CountryId { get; set; }
        /// <summary>
        /// Plain int, so a row without an insured country id reads 0.
        /// </summary>
        public int InsuredCountryId { get; set; }
        public string CountryName { get; set; }
        public string Currency { get; set; }
        public string ExchangeRate { get; set; }
        public string CancellationLiability { get; set; }
        public string EmployerLiability { get; set; }
        public string PriceHNOLiability { get; set; }
        public string PropertyLiability { get; set; }
        public string PublicLiability { get; set; }
    }

}
