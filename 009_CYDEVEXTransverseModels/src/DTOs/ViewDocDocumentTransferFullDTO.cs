/*
 * Holds the transfer document's own columns, without the columns of related records, as plain
 * public read-write properties with no behaviour. Each name matches a ViewDocDocumentTransferDTO
 * property, as it stands or once the DocDocumentTransfer prefix is dropped, with the same type,
 * but nothing shown maps one class to the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    ///<summary>
    ///Clase DTO que representa la Vista para transferencia de documentos Completo
    /// </summary>
    public class ViewDocDocumentTransferFullDTO
    {
        public int Id { set; get; }
        public int IdStorageOrigin { set; get; }
        public int IdStorageDestination { set; get; }
        public string Cmm { set; get; }
        public string DocumentCode { set; get; }
        public int DocumentNumber { set; get; }
        public double Subtotal { set; get; }
        public double Discount { set; get; }
        public double Iva { set; get; }
        public double Total { set; get; }
        public double Cost { set; get; }
        public double Costeffectiveness { set; get; }
        public double Trm { set; get; }
        public System.DateTime DateDh { set; get; }
        public System.DateTime DateSuggestedDh { set; get; }
        public System.DateTime DateClosingDd { set; get; }
        public System.DateTime DateLimitDh { set; get; }
        public int IdSubtypeDocument { set; get; }
        public int IdThirdClient { set; get; }
        public int IdDocument { set; get; }
        public int IdThirdSupplier { set; get; }
        public int IdPriorityDocument { set; get; }
        public int IdCurrency { set; get; }
        public int IdStateTypeDocument { set; get; }
        public int IdReasonstate { set; get; }
        public double SubtotalPlanned { set; get; }
        public double DiscountPlanned { set; get; }
        public double IvaPlanned { set; get; }
        public double TotalPlanned { set; get; }
        public double CostPlanned { set; get; }
        public int IdUserAssigned { set; get; }
        public int IdUserInUse { set; get; }
        /// <summary>
        /// These three strings start null, like any uninitialized string property. The others start
        /// at 0, false or DateTime.MinValue until set.
        /// </summary>
        public string DocumentTransfer { set; get; } = null;
        public string Prefix { set; get; } = null;
        public string Identifier { set; get; } = null;
    }
}
