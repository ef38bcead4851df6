using System;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewOrtReportTechnicalFailureObject where its properties are mapped to ViewOrtReportTechnicalFailure, Entity that represents the view vwOrtReportTechnicalFailure. 
    /// </summary>
    public class ViewOrtReportTechnicalFailureObject {

        /* Region Properties */
        #region Properties / Region Propiedades


        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        public int Id { get; set; }
        

        /// <summary>
        /// Gets or sets the Uid property.
        /// </summary>
        public string Uid { get; set; }
        

        /// <summary>
        /// Gets or sets the Eid property.
        /// </summary>
        public string Eid { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUserModifier property.
        /// </summary>
        public int IdUserModifier { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUserCreator property.
        /// </summary>
        public int IdUserCreator { get; set; }
        

        /// <summary>
        /// Gets or sets the DateModification property.
        /// </summary>
        public DateTime DateModification { get; set; }
        

        /// <summary>
        /// Gets or sets the DateCreation property.
        /// </summary>
        public DateTime DateCreation { get; set; }
        

        /// <summary>
        /// Gets or sets the Active property.
        /// </summary>
        public bool Active { get; set; }
        

        /// <summary>
        /// Gets or sets the IdReportTechnical property.
        /// </summary>
        public int IdReportTechnical { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalReportTechnicalCode property.
        /// </summary>
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalNumber property.
        /// </summary>
        public string OrtReportTechnicalNumber { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalJobs property.
        /// </summary>
        public string OrtReportTechnicalJobs { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalRecommendations property.
        /// </summary>
        public string OrtReportTechnicalRecommendations { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalCommitments property.
        /// </summary>
        public string OrtReportTechnicalCommitments { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalIdExpense property.
        /// </summary>
        public int OrtReportTechnicalIdExpense { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalIdChannelAttention property.
        /// </summary>
        public int? OrtReportTechnicalIdChannelAttention { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalIdDocumentExpense property.
        /// </summary>
        public int? OrtReportTechnicalIdDocumentExpense { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalCmm property.
        /// </summary>
        public string OrtReportTechnicalCmm { get; set; }


        /// <summary>
        /// Gets or sets the OrtReportTechnicalFromDh property.
        /// </summary>
        public DateTime? OrtReportTechnicalFromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalDuration property.
        /// </summary>
        public int? OrtReportTechnicalDuration { get; set; }
        

        /// <summary>
        /// Gets or sets the IdFailure property.
        /// </summary>
        public int IdFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureFailureCode property.
        /// </summary>
        public string EquFailureFailureCode { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureIdTypeFailure property.
        /// </summary>
        public int EquFailureIdTypeFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureIdFailure property.
        /// </summary>
        public int EquFailureIdFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureCmm property.
        /// </summary>
        public string EquFailureCmm { get; set; }


        /// <summary>
        /// Gets or sets the IdFailureCause property.
        /// </summary>
        public int IdFailureCause { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureCauseFailureCode property.
        /// </summary>
        public string EquFailureCauseFailureCode { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureCauseIdTypeFailure property.
        /// </summary>
        public int EquFailureCauseIdTypeFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureCauseIdFailure property.
        /// </summary>
        public int EquFailureCauseIdFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureCauseCmm property.
        /// </summary>
        public string EquFailureCauseCmm { get; set; }


        /// <summary>
        /// Gets or sets the IdFailureEffect property.
        /// </summary>
        public int IdFailureEffect { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureEffectFailureCode property.
        /// </summary>
        public string EquFailureEffectFailureCode { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureEffectIdTypeFailure property.
        /// </summary>
        public int EquFailureEffectIdTypeFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureEffectIdFailure property.
        /// </summary>
        public int EquFailureEffectIdFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureEffectCmm property.
        /// </summary>
        public string EquFailureEffectCmm { get; set; }


        /// <summary>
        /// Gets or sets the Cmm property.
        /// </summary>
        public string Cmm { get; set; }


        /// <summary>
        /// Gets or sets the ReportTechnicalFailure property.
        /// </summary>
        public string ReportTechnicalFailure { get; set; }


        /// <summary>
        /// Gets or sets the OrtReportTechnicalReportTechnical property.
        /// </summary>
        public string OrtReportTechnicalReportTechnical { get; set; }


        /// <summary>
        /// Gets or sets the OrtReportTechnicalDiagnosis property.
        /// </summary>
        public string OrtReportTechnicalDiagnosis { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureFailure property.
        /// </summary>
        public string EquFailureFailure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureProcedure property.
        /// </summary>
        public string EquFailureProcedure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureCauseFailure property.
        /// </summary>
        public string EquFailureCauseFailure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureCauseProcedure property.
        /// </summary>
        public string EquFailureCauseProcedure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureEffectFailure property.
        /// </summary>
        public string EquFailureEffectFailure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureEffectProcedure property.
        /// </summary>
        public string EquFailureEffectProcedure { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
