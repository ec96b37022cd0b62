/*
 * Records the support services arranged for one declaration: envelope, equipment, sign and witness
 * arrangements. Each arrangement has its own required flag, sent or booked flags, dates and
 * delivery details, and there are sets of assured, broker and venue ids for invoicing and
 * contacts. The dates are nullable so that each one can be left empty, and SupportServicesId is
 * nullable as well.
 */
using System;

namespace HoleInOneAdminAPI.Models
{
    public class SupportService
    {
         public int DeclarationId { get; set; }
         public DateTime? AHNODate { get; set; }
         public DateTime? CallTime { get; set; }
         public string EnvelopeDeliveryAddress { get; set; }
         /// <summary>
         /// EnvelopeRequired, SignOrdered and SignRequired are single chars rather than bools, so
         /// they can carry more than two states; an unset char holds the null character.
         /// </summary>
         public char EnvelopeRequired { get; set; }
         public DateTime? EnvelopeSendByDate { get; set; }
         public bool EnvelopeSent { get; set; }
         public DateTime? EnvelopeSentDate { get; set; }
         public DateTime? EquipmentCollectionDate { get; set; }
         public string EquipmentDeliveryAddress { get; set; }
         public bool EquipmentRequired { get; set; }
         public DateTime? EquipmentSendByDate { get; set; }
         public bool EquipmentSent { get; set; }
         public DateTime? EquipmentSentDate { get; set; }
         public int EquipmentType { get; set; }
         public string LogoPath { get; set; }
         public DateTime? SignOrderDate { get; set; }
         public char SignOrdered { get; set; }
         public int SignPackageVersionId { get; set; }
         public char SignRequired { get; set; }
         public string SponsorName { get; set; }
         public int? SupportServicesId { get; set; }
         public bool WitnessBooked { get; set; }
         public string WitnessDetails { get; set; }
         public int WitnessDuty { get; set; }
         public bool WitnessRequired { get; set; }
         public int WitnessType { get; set; }
         /// <summary>
         /// Invoicing and contact parties come as six groups of three ints, one each for assured,
         /// broker and venue. The groups are equipment invoice, general invoice, witness invoice,
         /// witness, sign invoice and contact, and an unset id reads 0.
         /// </summary>
         public int EquipmentInvoiceAssuredId { get; set; }
         public int EquipmentInvoiceBrokerId { get; set; }
         public int EquipmentInvoiceVenueId { get; set; }
         public int InvoiceAssuredId { get; set; }
         public int InvoiceBrokerId { get; set; }
         public int InvoiceVenueId { get; set; }
         public int WitnessInvoiceAssuredId { get; set; }
         public int WitnessInvoiceBrokerId { get; set; }
         public int WitnessInvoiceVenueId { get; set; }
         public int WitnessVenueId { get; set; }
         public int WitnessAssuredId { get; set; }
         public int WitnessBrokerId { get; set; }
         public int SignInvoiceAssuredId { get; set; }
         public int SignInvoiceBrokerId { get; set; }
         public int SignInvoiceVenueId { get; set; }
         public int ContactAssuredId { get; set; }
         public int ContactBrokerId { get; set; }
         public int ContactVenueId { get; set; }
    }
}
