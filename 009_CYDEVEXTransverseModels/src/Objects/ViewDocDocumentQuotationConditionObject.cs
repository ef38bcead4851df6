namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// <para>Object <strong>ViewDocDocumentQuotationConditionObject</strong>, view: <strong>view_doc_document_quotation_condition</strong>.</para>
    /// </summary>
    public class ViewDocDocumentQuotationConditionObject
    {
        /// <summary>
        /// <para>This property maps to column <strong>id</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>uid</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? Uid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>eid</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? Eid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_modifier</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_creator</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_modification</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_creation</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>active</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>print</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public bool? Print { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_option_condition</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int IdOptionCondition { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_option_condition_option_condition</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocOptionConditionOptionCondition { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_option_condition_option_condition_code</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocOptionConditionOptionConditionCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_option_condition_id_condition</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocOptionConditionIdCondition { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_option_condition_cmm</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocOptionConditionCmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_document_quotation</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int IdDocumentQuotation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_quotation</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocumentQuotation { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_contact</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationContact { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_jobtitle</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationJobtitle { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_header</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationHeader { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_conditions</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationConditions { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_grades</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationGrades { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_version</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationVersion { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_validity</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationValidity { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_is_aiu</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public bool DocDocumentQuotationIsAiu { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_percentage_to</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double? DocDocumentQuotationPercentageTo { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_percentage_i</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double? DocDocumentQuotationPercentageI { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_percentage_u</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double? DocDocumentQuotationPercentageU { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_value_to</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double? DocDocumentQuotationValueTo { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_value_i</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double? DocDocumentQuotationValueI { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_value_u</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double? DocDocumentQuotationValueU { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_branch</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdBranch { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_equipment</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdEquipment { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_user_adviser</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdUserAdviser { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_email</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationEmail { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_phone</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationPhone { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_cmm</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationCmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_code</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_number</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationDocumentNumber { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_subtotal</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationSubtotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_discount</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationDiscount { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_iva</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationIva { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_total</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationTotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_cost</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationCost { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_costeffectiveness</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationCosteffectiveness { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_trm</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationTrm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_dh</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_suggested_dh</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateSuggestedDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_closing_dd</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateClosingDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_limit_dh</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateLimitDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_subtype_document</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdSubtypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_third_client</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdThirdClient { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_document</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_third_supplier</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdThirdSupplier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_priority_document</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdPriorityDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_currency</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdCurrency { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_state_type_document</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdStateTypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_reasonstate</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdReasonstate { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_subtotal_planned</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationSubtotalPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_discount_planned</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationDiscountPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_iva_planned</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationIvaPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_total_planned</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationTotalPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_cost_planned</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationCostPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_user_assigned</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdUserAssigned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_user_in_use</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdUserInUse { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_cmm_1</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationCmm1 { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_prefix</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationPrefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_identifier</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationIdentifier { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>id_condition</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public int IdCondition { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_condition_condition</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocConditionCondition { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_condition_condition_code</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocConditionConditionCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_condition_text_free</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public bool DocConditionTextFree { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_condition_cmm</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocConditionCmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cmm</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? Cmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_quotation_condition</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? DocumentQuotationCondition { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>multicompany</strong> of view <strong>view_doc_document_quotation_condition</strong>.</para>
        /// </summary>
        public string? Multicompany { get; set; } = null;
    }
}
