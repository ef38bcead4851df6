namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// <para>Object <strong>ViewDocDocumentQuotationFullObject</strong>, view: <strong>view_doc_document_quotation_full</strong>.</para>
    /// </summary>
    public class ViewDocDocumentQuotationFullObject
    {
        /// <summary>
        /// <para>This property maps to column <strong>id</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>uid</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Uid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>eid</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Eid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_modifier</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_creator</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_modification</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_creation</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>active</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_quotation</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? DocumentQuotation { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>contact</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Contact { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>jobtitle</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Jobtitle { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>header</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Header { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>conditions</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Conditions { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>grades</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Grades { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>prefix</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Prefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>identifier</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Identifier { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>version</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>validity</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int Validity { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>is_aiu</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public bool IsAiu { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>percentage_to</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double? PercentageTo { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>percentage_i</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double? PercentageI { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>percentage_u</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double? PercentageU { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>value_to</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double? ValueTo { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>value_i</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double? ValueI { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>value_u</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double? ValueU { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_branch</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdBranch { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_equipment</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdEquipment { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_adviser</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdUserAdviser { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>email</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Email { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>phone</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Phone { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cmm</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? Cmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_code</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public string? DocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_number</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int DocumentNumber { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>subtotal</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Subtotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>discount</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Discount { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>iva</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Iva { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>total</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Total { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cost</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Cost { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>costeffectiveness</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Costeffectiveness { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>trm</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double Trm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_dh</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public DateTime DateDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_suggested_dh</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public DateTime DateSuggestedDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_closing_dd</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public DateTime DateClosingDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_limit_dh</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public DateTime DateLimitDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_subtype_document</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdSubtypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_third_client</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdThirdClient { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_document</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_third_supplier</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdThirdSupplier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_priority_document</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdPriorityDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_currency</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdCurrency { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_state_type_document</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdStateTypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_reasonstate</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdReasonstate { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>subtotal_planned</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double SubtotalPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>discount_planned</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double DiscountPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>iva_planned</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double IvaPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>total_planned</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double TotalPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cost_planned</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public double CostPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_assigned</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdUserAssigned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_in_use</strong> of view <strong>view_doc_document_quotation_full</strong>.</para>
        /// </summary>
        public int IdUserInUse { get; set; }
    }
}
