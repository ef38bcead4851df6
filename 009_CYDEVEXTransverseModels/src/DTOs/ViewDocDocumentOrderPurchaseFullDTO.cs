/*
 * Holds a purchase order's own columns and its document columns under plain names, without the
 * prefixed related-record groups that ViewDocDocumentOrderPurchaseDTO adds, so related records
 * appear here only as Id keys.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO de vista para consultas
    /// </summary>
    public class ViewDocDocumentOrderPurchaseFullDTO
    {
        
        /// <summary>
        /// Defaults to 0 when unset, like every int here.
        /// </summary>
        public int Id { get; set; }        
        public string PhoneDelivery { get; set; } = null!;        
        public string AddressDelivery { get; set; } = null!;        
        public string Subject { get; set; } = null!;        
        public string? Observations { get; set; } = null;        
        public DateTime DatePayDd { get; set; }        
        public string Applicant { get; set; } = null!;        
        /// <summary>
        /// IdShapePay and IdBranch link to records whose columns are not included in this class.
        /// </summary>
        public int IdShapePay { get; set; }        
        public int IdBranch { get; set; }        
        public string? Cmm { get; set; } = null;
        public string DocumentOrderPurchase { get; set; } = null;        
        /// <summary>
        /// From this point the names match the other class's DocDocumentOrderPurchase-prefixed
        /// properties with the prefix dropped.
        /// </summary>
        public string DocumentCode { get; set; } = null!;
        public string Prefix { get; set; } = null;
        public int DocumentNumber { get; set; }        
        public double Subtotal { get; set; }        
        public double Discount { get; set; }        
        public double Iva { get; set; }        
        public double Total { get; set; }        
        public double Cost { get; set; }        
        public double Costeffectiveness { get; set; }        
        public double Trm { get; set; }        
        /// <summary>
        /// Non-nullable dates read DateTime.MinValue when unset.
        /// </summary>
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
        public string Identifier { get; set; } = null;        
        /// <summary>
        /// Planned amounts are kept beside the actual ones, and neither set is derived from the
        /// other.
        /// </summary>
        public double SubtotalPlanned { get; set; }        
        public double DiscountPlanned { get; set; }        
        public double IvaPlanned { get; set; }        
        public double TotalPlanned { get; set; }        
        public double CostPlanned { get; set; }        
        public int IdUserAssigned { get; set; }        
        public int IdUserInUse { get; set; }        
    }

}
