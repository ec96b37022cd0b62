/*
 * Lists one quotation: its ids and number, the user, the insured company and the assignee, with
 * QuotationDate and ReferredDate held as strings rather than DateTime values.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    /// <summary>
    /// Quotation Object class
    /// </summary>
    public class Quotation
    {
        public string UserGUID { get; set; }
        public int QuotationId { get; set; }
        public string QuotationNo { get; set; }
        public string UserName { get; set; }
        public string InsuredCompany { get; set; }
        public string QuotationDate { get; set; }
        public string ReferredDate { get; set; }
        public string AssignedTo { get; set; }
    }
}
