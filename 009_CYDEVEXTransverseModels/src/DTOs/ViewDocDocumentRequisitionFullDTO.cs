/*
 * Holds one document requisition under short, unprefixed names such as DocumentCode and Subtotal,
 * which match the suffixes of the DocDocumentRequisition properties in the other two view DTOs.
 * Related records appear only as int ids, with no codes or names. The only display strings are
 * DocumentRequisition, Prefix and Identifier at the end.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// PURPOSE: Represents a DTO for the Document Requisition View.
    /// </summary>
    public class ViewDocDocumentRequisitionFullDTO
    {
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        public int IdBranch { get; set; }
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
        /// <summary>
        /// The Id properties are non-nullable ints, so a missing relation reads 0, and under
        /// System.Text.Json a JSON null for one would fail to deserialize.
        /// </summary>
        public int IdSubtypeDocument { get; set; }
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
        
        /// <summary>
        /// These three strings start as null and stay null unless the filling code sets them.
        /// </summary>
        public string DocumentRequisition { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;
    }
}
