namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Representa un DTO (Objeto de Transferencia de Datos) para la vista de ViewDocDocumentQuotationConditionBase
    /// que contiene datos relacionados con ViewDocDocumentQuotationConditionBase.
    /// </summary>
    public class ViewDocDocumentQuotationConditionBaseDTO
    {
        // --- Propiedades de la vista de VIEW ---
        public int Id { get; set; }
        /// <summary>
        /// A null view value is kept as null.
        /// </summary>
        public string DocumentQuotationCondition { get; set; } = null;
        /// <summary>
        /// Three-state flag: null means not specified, so do not read it as false without checking.
        /// </summary>
        public bool? Print { get; set; }
        public int IdOptionCondition { get; set; }
        public string DocOptionConditionOptionConditionCode { get; set; }
        public string DocOptionConditionOptionCondition { get; set; } = null;
        public int IdDocumentQuotation { get; set; }
        /// <summary>
        /// Parent quotation fields; prefix, code and number identify it if the identifier is null.
        /// </summary>
        public string DocDocumentQuotationDocumentQuotation { get; set; } = null;
        public string DocDocumentQuotationPrefix { get; set; } = null;
        public string DocDocumentQuotationDocumentCode { get; set; }
        public int DocDocumentQuotationDocumentNumber { get; set; }
        public string DocDocumentQuotationIdentifier { get; set; } = null;
        /// <summary>
        /// The condition key here can differ from the one reached through the chosen option.
        /// </summary>
        public int IdCondition { get; set; }
        public string DocConditionConditionCode { get; set; }
        public string DocConditionCondition { get; set; } = null;
        public string Cmm { get; set; }
    }

}
