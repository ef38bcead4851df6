namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// <para>Object <strong>ViewDocDocumentProjectStageObject</strong>, view: <strong>view_doc_document_project_stage</strong>.</para>
    /// </summary>
    public class ViewDocDocumentProjectStageObject
    {
        /// <summary>
        /// <para>This property maps to column <strong>id</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>uid</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? Uid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>eid</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? Eid { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_modifier</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_user_creator</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_modification</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>date_creation</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>active</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_stage</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int IdStage { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_stage</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? ProStageStage { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_description</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? ProStageDescription { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_stage_code</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? ProStageStageCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_start_planned_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime ProStageDateStartPlannedDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_start_projected_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateStartProjectedDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_start_real_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateStartRealDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_end_planned_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime ProStageDateEndPlannedDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_end_projected_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateEndProjectedDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_end_real_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateEndRealDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_order</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int? ProStageOrder { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_filled</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int? ProStageFilled { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_percentage_budget</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double? ProStagePercentageBudget { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_value_budget</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public decimal? ProStageValueBudget { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_start_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime ProStageDateStartPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_start_projected</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateStartProjected { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_start_real</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateStartReal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_end_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime ProStageDateEndPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_end_projected</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateEndProjected { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_date_end_real</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime? ProStageDateEndReal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>pro_stage_cmm</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? ProStageCmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>id_document_project</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int IdDocumentProject { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_document_project</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectDocumentProject { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_name</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectName { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_prefix</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectPrefix { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_identifier</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectIdentifier { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_date_start_dear</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DocDocumentProjectDateStartDear { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_date_end_dear</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DocDocumentProjectDateEndDear { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_description</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectDescription { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_budget</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public decimal? DocDocumentProjectBudget { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_cmm</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectCmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_document_code</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectDocumentCode { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_document_number</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectDocumentNumber { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_subtotal</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectSubtotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_discount</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectDiscount { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_iva</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectIva { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_total</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectTotal { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_cost</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectCost { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_costeffectiveness</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectCosteffectiveness { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_trm</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectTrm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_date_dh</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DocDocumentProjectDateDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_date_suggested_dh</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DocDocumentProjectDateSuggestedDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_date_closing_dd</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DocDocumentProjectDateClosingDd { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_date_limit_dh</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public DateTime DocDocumentProjectDateLimitDh { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_subtype_document</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdSubtypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_third_client</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdThirdClient { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_document</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_third_supplier</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdThirdSupplier { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_priority_document</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdPriorityDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_currency</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdCurrency { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_state_type_document</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdStateTypeDocument { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_reasonstate</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdReasonstate { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_subtotal_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectSubtotalPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_discount_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectDiscountPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_iva_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectIvaPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_total_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectTotalPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_cost_planned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public double DocDocumentProjectCostPlanned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_user_assigned</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdUserAssigned { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_id_user_in_use</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public int DocDocumentProjectIdUserInUse { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>doc_document_project_cmm_1</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocDocumentProjectCmm1 { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>cmm</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? Cmm { get; set; }
        /// <summary>
        /// <para>This property maps to column <strong>document_project_stage</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? DocumentProjectStage { get; set; } = null;
        /// <summary>
        /// <para>This property maps to column <strong>multicompany</strong> of view <strong>view_doc_document_project_stage</strong>.</para>
        /// </summary>
        public string? Multicompany { get; set; } = null;
    }
}
