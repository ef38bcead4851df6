/*
 * Holds a rental document's own columns under short, unprefixed names, without the nested group
 * columns the other rental DTOs carry. Its only display strings are DocumentRental, Prefix and
 * Identifier, each starting as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentRentalFullDTO
    {
        #region Datos Dto
        public int Id { get; set; }
        public DateTime? DateEndDd { get; set; }
        public bool MonthDefeated { get; set; }
        public string? Observations { get; set; }
        public bool ExecuteReturn { get; set; }
        public string? Cmm { get; set; }
        /// <summary>
        /// These hold the same kinds of values as the DocDocumentRental... members of
        /// ViewDocDocumentRentalDTO but are named without that prefix, so matching by name alone
        /// does not pair them.
        /// </summary>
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
        /// Planned amounts are present here but absent from ViewDocDocumentRentalBaseDTO.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        /// <summary>
        /// Every id in this class is a plain int that reads 0 when unset; none of them is nullable.
        /// </summary>
        public int IdUserInUse { get; set; }
        /// <summary>
        /// Hace referencia a el Documento
        /// </summary>
        public string? DocumentRental { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del Sub tipo del documento
        /// </summary>
        public string? Prefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tri identificador 
        /// </summary>
        public string? Identifier { get; set; } = null!;
        #endregion
    }
}
