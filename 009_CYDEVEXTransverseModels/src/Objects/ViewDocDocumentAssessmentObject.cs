namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocDocumentAssessment
    /// </summary>
    public class ViewDocDocumentAssessmentObject
    {
        /// <summary>
        /// Id field property
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Uid field property
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// Eid field property
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// IdUserModifier field property
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// IdUserCreator field property
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateModification field property
        /// </summary>
        public System.DateTime DateModification { get; set; }
        /// <summary>
        /// DateCreation field property
        /// </summary>
        public System.DateTime DateCreation { get; set; }
        /// <summary>
        /// Active field property
        /// </summary>
        public bool Active { get; set; }

        /// <summary>
        /// DateSurveyDd field property
        /// </summary>
        public System.DateTime DateSurveyDd { get; set; }


        /// <summary>
        /// IdDocument field property
        /// </summary>
        public int IdDocument { get; set; }


        /// <summary>
        /// DocDocumentDocumentCode field property
        /// </summary>
        public string DocDocumentDocumentCode { get; set; }


        /// <summary>
        /// DocDocumentDocumentNumber field property
        /// </summary>
        public int DocDocumentDocumentNumber { get; set; }


        /// <summary>
        /// DocDocumentSubtotal field property
        /// </summary>
        public double DocDocumentSubtotal { get; set; }


        /// <summary>
        /// DocDocumentDiscount field property
        /// </summary>
        public double DocDocumentDiscount { get; set; }


        /// <summary>
        /// DocDocumentIva field property
        /// </summary>
        public double DocDocumentIva { get; set; }


        /// <summary>
        /// DocDocumentTotal field property
        /// </summary>
        public double DocDocumentTotal { get; set; }


        /// <summary>
        /// DocDocumentCost field property
        /// </summary>
        public double DocDocumentCost { get; set; }


        /// <summary>
        /// DocDocumentCosteffectiveness field property
        /// </summary>
        public double DocDocumentCosteffectiveness { get; set; }


        /// <summary>
        /// DocDocumentTrm field property
        /// </summary>
        public double DocDocumentTrm { get; set; }


        /// <summary>
        /// DocDocumentDateDh field property
        /// </summary>
        public System.DateTime DocDocumentDateDh { get; set; }


        /// <summary>
        /// DocDocumentDateSuggestedDh field property
        /// </summary>
        public System.DateTime DocDocumentDateSuggestedDh { get; set; }


        /// <summary>
        /// DocDocumentDateClosingDd field property
        /// </summary>
        public System.DateTime DocDocumentDateClosingDd { get; set; }


        /// <summary>
        /// DocDocumentDateLimitDh field property
        /// </summary>
        public System.DateTime DocDocumentDateLimitDh { get; set; }


        /// <summary>
        /// DocDocumentIdSubtypeDocument field property
        /// </summary>
        public int DocDocumentIdSubtypeDocument { get; set; }


        /// <summary>
        /// DocDocumentIdThirdClient field property
        /// </summary>
        public int DocDocumentIdThirdClient { get; set; }


        /// <summary>
        /// DocDocumentIdDocument field property
        /// </summary>
        public int DocDocumentIdDocument { get; set; }


        /// <summary>
        /// DocDocumentIdThirdSupplier field property
        /// </summary>
        public int DocDocumentIdThirdSupplier { get; set; }


        /// <summary>
        /// DocDocumentIdPriorityDocument field property
        /// </summary>
        public int DocDocumentIdPriorityDocument { get; set; }


        /// <summary>
        /// DocDocumentIdCurrency field property
        /// </summary>
        public int DocDocumentIdCurrency { get; set; }


        /// <summary>
        /// DocDocumentIdStateTypeDocument field property
        /// </summary>
        public int DocDocumentIdStateTypeDocument { get; set; }


        /// <summary>
        /// DocDocumentIdReasonstate field property
        /// </summary>
        public int DocDocumentIdReasonstate { get; set; }


        /// <summary>
        /// DocDocumentSubtotalPlanned field property
        /// </summary>
        public double DocDocumentSubtotalPlanned { get; set; }


        /// <summary>
        /// DocDocumentDiscountPlanned field property
        /// </summary>
        public double DocDocumentDiscountPlanned { get; set; }


        /// <summary>
        /// DocDocumentIvaPlanned field property
        /// </summary>
        public double DocDocumentIvaPlanned { get; set; }


        /// <summary>
        /// DocDocumentTotalPlanned field property
        /// </summary>
        public double DocDocumentTotalPlanned { get; set; }


        /// <summary>
        /// DocDocumentCostPlanned field property
        /// </summary>
        public double DocDocumentCostPlanned { get; set; }


        /// <summary>
        /// DocDocumentIdUserAssigned field property
        /// </summary>
        public int DocDocumentIdUserAssigned { get; set; }


        /// <summary>
        /// DocDocumentIdUserInUse field property
        /// </summary>
        public int DocDocumentIdUserInUse { get; set; }


        /// <summary>
        /// DocDocumentCmm field property
        /// </summary>
        public string DocDocumentCmm { get; set; }


        /// <summary>
        /// IdAssessment field property
        /// </summary>
        public int IdAssessment { get; set; }


        /// <summary>
        /// DocAssessmentAssessmentCode field property
        /// </summary>
        public string DocAssessmentAssessmentCode { get; set; }


        /// <summary>
        /// DocAssessmentEnabled field property
        /// </summary>
        public bool DocAssessmentEnabled { get; set; }


        /// <summary>
        /// DocAssessmentIdSubtypeDocument field property
        /// </summary>
        public int DocAssessmentIdSubtypeDocument { get; set; }


        /// <summary>
        /// DocAssessmentCmm field property
        /// </summary>
        public string DocAssessmentCmm { get; set; }


        /// <summary>
        /// Cmm field property
        /// </summary>
        public string Cmm { get; set; }

        /// <summary>
        /// DocumentAssessment field property
        /// </summary>
        public string DocumentAssessment { get; set; }

        /// <summary>
        /// PersonRespondent field property
        /// </summary>
        public string PersonRespondent { get; set; }

        /// <summary>
        /// DocDocumentDocument field property
        /// </summary>
        public string DocDocumentDocument { get; set; }

        /// <summary>
        /// DocDocumentPrefix field property
        /// </summary>
        public string DocDocumentPrefix { get; set; }

        /// <summary>
        /// DocDocumentIdentifier field property
        /// </summary>
        public string DocDocumentIdentifier { get; set; }

        /// <summary>
        /// DocAssessmentAssessment field property
        /// </summary>
        public string DocAssessmentAssessment { get; set; }

        /// <summary>
        /// Observations field property
        /// </summary>
        public string Observations { get; set; }

        /// <summary>
        /// Multicompany field property
        /// </summary>
        public string Multicompany { get; set; }
    }

}
