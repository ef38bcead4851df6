namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocAssessment
    /// </summary>
    public class ViewDocAssessmentObject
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
        /// AssessmentCode field property
        /// </summary>
        public string AssessmentCode { get; set; }


        /// <summary>
        /// Enabled field property
        /// </summary>
        public bool Enabled { get; set; }


        /// <summary>
        /// IdSubtypeDocument field property
        /// </summary>
        public int IdSubtypeDocument { get; set; }


        /// <summary>
        /// DocSubtypeDocumentSubtypeDocumentCode field property
        /// </summary>
        public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }


        /// <summary>
        /// DocSubtypeDocumentConsecutive field property
        /// </summary>
        public int DocSubtypeDocumentConsecutive { get; set; }


        /// <summary>
        /// DocSubtypeDocumentIdTypeDocument field property
        /// </summary>
        public int DocSubtypeDocumentIdTypeDocument { get; set; }


        /// <summary>
        /// DocSubtypeDocumentSchedulePlanned field property
        /// </summary>
        public bool DocSubtypeDocumentSchedulePlanned { get; set; }


        /// <summary>
        /// DocSubtypeDocumentAddApplicant field property
        /// </summary>
        public bool DocSubtypeDocumentAddApplicant { get; set; }


        /// <summary>
        /// DocSubtypeDocumentSeeCenterCost field property
        /// </summary>
        public bool DocSubtypeDocumentSeeCenterCost { get; set; }


        /// <summary>
        /// DocSubtypeDocumentSeeIncoterm field property
        /// </summary>
        public bool DocSubtypeDocumentSeeIncoterm { get; set; }


        /// <summary>
        /// DocSubtypeDocumentValUrgent field property
        /// </summary>
        public bool DocSubtypeDocumentValUrgent { get; set; }


        /// <summary>
        /// DocSubtypeDocumentBlockDispatch field property
        /// </summary>
        public bool DocSubtypeDocumentBlockDispatch { get; set; }


        /// <summary>
        /// DocSubtypeDocumentCloseReq field property
        /// </summary>
        public bool DocSubtypeDocumentCloseReq { get; set; }


        /// <summary>
        /// DocSubtypeDocumentExecuteReturn field property
        /// </summary>
        public bool DocSubtypeDocumentExecuteReturn { get; set; }


        /// <summary>
        /// DocSubtypeDocumentTypePayment field property
        /// </summary>
        public int DocSubtypeDocumentTypePayment { get; set; }


        /// <summary>
        /// DocSubtypeDocumentShowPendingDocument field property
        /// </summary>
        public int DocSubtypeDocumentShowPendingDocument { get; set; }


        /// <summary>
        /// DocSubtypeDocumentAmountAssistant field property
        /// </summary>
        public bool DocSubtypeDocumentAmountAssistant { get; set; }


        /// <summary>
        /// DocSubtypeDocumentShowValuesExecuted field property
        /// </summary>
        public bool DocSubtypeDocumentShowValuesExecuted { get; set; }


        /// <summary>
        /// DocSubtypeDocumentFilesAttachmentsApp field property
        /// </summary>
        public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }


        /// <summary>
        /// DocSubtypeDocumentCmm field property
        /// </summary>
        public string DocSubtypeDocumentCmm { get; set; }


        /// <summary>
        /// Cmm field property
        /// </summary>
        public string Cmm { get; set; }

        /// <summary>
        /// Assessment field property
        /// </summary>
        public string Assessment { get; set; }

        /// <summary>
        /// DocSubtypeDocumentSubtypeDocument field property
        /// </summary>
        public string DocSubtypeDocumentSubtypeDocument { get; set; }

        /// <summary>
        /// DocSubtypeDocumentPrefix field property
        /// </summary>
        public string DocSubtypeDocumentPrefix { get; set; }

        /// <summary>
        /// Multicompany field property
        /// </summary>
        public string Multicompany { get; set; }
    }

}
