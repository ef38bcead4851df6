namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// <para>Object <strong>ViewDocDocumentQuotationConditionBaseObject</strong>, view: <strong>view_doc_document_quotation_condition_base</strong>.</para>
    /// </summary>
    public class ViewDocDocumentQuotationConditionBaseObject
    {
        /// <summary>
        /// <para>This property maps to column <strong>id</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>uid</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? Uid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>eid</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? Eid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_modifier</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_creator</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_modification</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_creation</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>active</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>print</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public bool? Print { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_option_condition</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int IdOptionCondition { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_option_condition_option_condition</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocOptionConditionOptionCondition { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_option_condition_option_condition_code</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocOptionConditionOptionConditionCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_document_quotation</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int IdDocumentQuotation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_quotation</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocumentQuotation { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_prefix</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationPrefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_identifier</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationIdentifier { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_code</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_number</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationDocumentNumber { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_condition</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public int IdCondition { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_condition_condition</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocConditionCondition { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_condition_condition_code</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocConditionConditionCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cmm</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? Cmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_quotation_condition</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? DocumentQuotationCondition { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>multicompany</strong> of view <strong>view_doc_document_quotation_condition_base</strong>.</para>
        /// </summary>
        public string? Multicompany { get; set; } = null;
    }
}
