/*
 * Holds one quotation's own columns under short names, with each related record reduced to its
 * integer key and none of the joined branch, equipment, user, client or document columns the view
 * DTO carries. It is a plain set of auto-properties with no logic and no password fields.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// ViewDocDocumentQuotationFull.
    /// </summary>
    public class ViewDocDocumentQuotationFullDTO
    {
        /// <summary>
        /// Some names match the view DTO's unprefixed members, such as Id, Version, IdBranch,
        /// Contact and Header. The amounts and dates drop the DocDocumentQuotation prefix, e.g.
        /// Subtotal here against DocDocumentQuotationSubtotal there.
        /// </summary>
        public int Id { get; set; }
        public int Version { get; set; }
        public int Validity { get; set; }
        public bool IsAiu { get; set; }
        public double? PercentageTo { get; set; }
        public double? PercentageI { get; set; }
        public double? PercentageU { get; set; }
        public double? ValueTo { get; set; }
        public double? ValueI { get; set; }
        public double? ValueU { get; set; }
        public int IdBranch { get; set; }

        public int IdEquipment { get; set; }

        public int IdUserAdviser { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Cmm { get; set; }

        public string DocumentQuotation { get; set; } = null;
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// Amounts are non-nullable doubles and dates non-nullable DateTime, so unset values read 0
        /// and DateTime.MinValue; only the AIU fields above are nullable.
        /// </summary>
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

        public string Contact { get; set; } = null;
        public string Jobtitle { get; set; } = null;

        /// <summary>
        /// From here on, each related record is represented only by its int key, which reads 0 when
        /// unset; no columns from those records come with it in this type.
        /// </summary>
        public int IdThirdClient { get; set; }

        public int IdDocument { get; set; }

        public int IdThirdSupplier { get; set; }

        public int IdPriorityDocument { get; set; }

        public int IdCurrency { get; set; }

        public int IdStateTypeDocument { get; set; }

        public int IdReasonstate { get; set; }

        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }
        public string Header { get; set; } = null;
        public string Conditions { get; set; } = null;
        public string Grades { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;
    }
}
