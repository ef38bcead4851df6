namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object map for view ViewDocDocumentAssessment
    /// </summary>
    public class ViewDocDocumentAssessmentBaseObject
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
        /// IdAssessment field property
        /// </summary>
        public int IdAssessment { get; set; }


        /// <summary>
        /// DocAssessmentAssessmentCode field property
        /// </summary>
        public string DocAssessmentAssessmentCode { get; set; }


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
