/*
 * Holds one currency row with its GBP and USD rates as decimals; unlike the other models it has an
 * InActive flag rather than IsActive.
 */
using System;
using System.Web;

namespace HoleInOneAdminAPI.Models
{
    public class CurrencyMaster
    {
        public String Code { get; set; }
        public String Currency { get; set; }
        public decimal GBPExchangeRate { get; set; }
        public Int32? ID { get; set; }
        public Boolean InActive { get; set; }
        public String Sign { get; set; }
        public decimal USDExchangeRate { get; set; }
    }
}
