namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// <para>Object <strong>ViewDocDocumentQuotationBaseObject</strong>, view: <strong>view_doc_document_quotation_base</strong>.</para>
    /// </summary>
    public class ViewDocDocumentQuotationBaseObject
    {
        /// <summary>
        /// <para>This property maps to column <strong>id</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>uid</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Uid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>eid</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Eid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_modifier</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_creator</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_modification</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_creation</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>active</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>version</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int Version { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>validity</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int Validity { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>is_aiu</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public bool IsAiu { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>percentage_to</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double? PercentageTo { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>percentage_i</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double? PercentageI { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>percentage_u</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double? PercentageU { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>value_to</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double? ValueTo { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>value_i</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double? ValueI { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>value_u</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double? ValueU { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_branch</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int IdBranch { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>ter_branch_branch</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? TerBranchBranch { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>ter_branch_branch_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? TerBranchBranchCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_equipment</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int IdEquipment { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>equ_equipment_equipment</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? EquEquipmentEquipment { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>equ_equipment_equipment_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? EquEquipmentEquipmentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>equ_equipment_equipment_serial</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? EquEquipmentEquipmentSerial { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>id_user_adviser</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int IdUserAdviser { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>seg_user_adviser_user</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? SegUserAdviserUser { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>seg_user_adviser_user_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? SegUserAdviserUserCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>seg_user_adviser_identification</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? SegUserAdviserIdentification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>email</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Email { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>phone</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Phone { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cmm</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Cmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_quotation</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocumentQuotation { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>contact</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Contact { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>jobtitle</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Jobtitle { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>header</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Header { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>conditions</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Conditions { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>grades</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Grades { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_document_number</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationDocumentNumber { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_prefix</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationPrefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_subtotal</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationSubtotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_discount</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationDiscount { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_iva</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationIva { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_total</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationTotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_cost</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationCost { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_costeffectiveness</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationCosteffectiveness { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_trm</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public double DocDocumentQuotationTrm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_dh</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_suggested_dh</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateSuggestedDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_closing_dd</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateClosingDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_date_limit_dh</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public DateTime DocDocumentQuotationDateLimitDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_subtype_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdSubtypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_subtype_document_subtype_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_subtype_document_subtype_document_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_subtype_document_prefix</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocSubtypeDocumentPrefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_third_client</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdThirdClient { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_ter_third_client_third</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationTerThirdClientThird { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_ter_third_client_third_nit</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationTerThirdClientThirdNit { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_ter_third_client_third_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_document_parent_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocDocumentParentDocument { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_document_parent_document_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocDocumentParentDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_document_parent_document_number</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationDocDocumentParentDocumentNumber { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_document_parent_prefix</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocDocumentParentPrefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_document_parent_identifier</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocDocumentParentIdentifier { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_third_supplier</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdThirdSupplier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_ter_third_supplier_third</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationTerThirdSupplierThird { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_ter_third_supplier_third_nit</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationTerThirdSupplierThirdNit { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_ter_third_supplier_third_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationTerThirdSupplierThirdCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_priority_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdPriorityDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_priority_document_priority_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocPriorityDocumentPriorityDocument { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_priority_document_priority_document_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocPriorityDocumentPriorityDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_currency</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdCurrency { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_gen_currency_currency</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationGenCurrencyCurrency { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_gen_currency_currency_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationGenCurrencyCurrencyCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_state_type_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdStateTypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_state_type_document_state_type_document</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_state_type_document_state_type_document_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_reasonstate</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdReasonstate { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_reasonstate_reasonstate</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocReasonstateReasonstate { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_doc_reasonstate_reasonstate_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationDocReasonstateReasonstateCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_user_assigned</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdUserAssigned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_seg_user_assigned_user</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationSegUserAssignedUser { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_seg_user_assigned_user_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationSegUserAssignedUserCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_seg_user_assigned_identification</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationSegUserAssignedIdentification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_id_user_in_use</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public int DocDocumentQuotationIdUserInUse { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_seg_user_in_use_user</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationSegUserInUseUser { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_seg_user_in_use_user_code</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationSegUserInUseUserCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_seg_user_in_use_identification</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationSegUserInUseIdentification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_quotation_identifier</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? DocDocumentQuotationIdentifier { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>multicompany</strong> of view <strong>view_doc_document_quotation_base</strong>.</para>
        /// </summary>
        public string? Multicompany { get; set; } = null;
    }
}
