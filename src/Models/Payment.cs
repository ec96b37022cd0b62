/*
 * Describes a single payment against a declaration entry: its date, the amounts paid and
 * outstanding, payment type, currency and GBP and USD exchange rates, with the BDX year and month
 * held as strings.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class Payment
    {
         public int PaymentId { get; set; }
         public int DeclarationId { get; set; }
         public decimal DeclarationNum { get; set; }
         public int EntryId { get; set; }
         public decimal EntryNum { get; set; }
         public DateTime PaymentDate { get; set; }
         public decimal AmountPaid { get; set; }
         public string BDXDeclarationYear { get; set; }
         public string BDXDeclarationMonth { get; set; }
         public decimal AmountOutStanding { get; set; }
         public int PaymentTypeId { get; set; }
         public int CurrencyID { get; set; }
         public decimal GBPExchangeRate { get; set; }
         public decimal USDExchangeRate { get; set; }
         public bool Settled { get; set; }
         /// <summary>
         /// Currency and PaymentType sit alongside CurrencyID and PaymentTypeId as separate ints,
         /// and nothing in the class links the two pairs.
         /// </summary>
         public int Currency { get; set; }
         public int PaymentType { get; set; }
    }
}
