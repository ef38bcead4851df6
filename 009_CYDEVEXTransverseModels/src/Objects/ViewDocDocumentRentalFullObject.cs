/*
 * Holds one record's own columns as plain settable auto-properties with no logic, named without
 * the DocDocumentRental prefix that the two sibling classes use. Related records appear only as
 * integer Ids, with no codes or display texts beside them. The Planned amounts sit next to the
 * actual ones.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentRentalFullObject
    {

         public int Id { get; set; }

         public string Uid { get; set; }

         public string Eid { get; set; }

         public int IdUserModifier { get; set; }

         public int IdUserCreator { get; set; }

         public DateTime DateModification { get; set; }

         public DateTime DateCreation { get; set; }

         public bool Active { get; set; }

         /// <summary>
         /// DateEndDd is the only nullable date here, so absence reads as null. The other DateTime
         /// properties read DateTime.MinValue when unset.
         /// </summary>
         public DateTime? DateEndDd { get; set; }

         public bool MonthDefeated { get; set; }

         public string Observations { get; set; }

         public bool ExecuteReturn { get; set; }

         public string Cmm { get; set; }

         public string DocumentCode { get; set; }

         public int DocumentNumber { get; set; }

         public double Subtotal { get; set; }

         public double Discount { get; set; }

         public double Iva { get; set; }

         public double Total { get; set; }

         public double Cost { get; set; }

         public double Costeffectiveness { get; set; }

         public double Trm { get; set; }

         public DateTime DateDh { get; set; }

         public DateTime DateSuggestedDh { get; set; }

         public DateTime DateClosingDd { get; set; }

         public DateTime DateLimitDh { get; set; }

         public int IdSubtypeDocument { get; set; }

         public int IdThirdClient { get; set; }

         public int IdDocument { get; set; }

         public int IdThirdSupplier { get; set; }

         public int IdPriorityDocument { get; set; }

         public int IdCurrency { get; set; }

         public int IdStateTypeDocument { get; set; }

         public int IdReasonstate { get; set; }

         /// <summary>
         /// Planned counterparts exist for Subtotal, Discount, Iva, Total and Cost.
         /// Costeffectiveness and Trm have none, so code pairing actual with planned values must
         /// leave those two out.
         /// </summary>
         public double SubtotalPlanned { get; set; }

         public double DiscountPlanned { get; set; }

         public double IvaPlanned { get; set; }

         public double TotalPlanned { get; set; }

         public double CostPlanned { get; set; }

         public int IdUserAssigned { get; set; }

         public int IdUserInUse { get; set; }

         /// <summary>
         /// These three strings start explicitly as null, which matches the default for an
         /// uninitialized string property.
         /// </summary>
         public string DocumentRental { get; set; } = null;

         public string Prefix { get; set; } = null;

         public string Identifier { get; set; } = null;

    }
}
