using System;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewOrtReportTechnicalFailureBaseObject where its properties are mapped to ViewOrtReportTechnicalFailure, Entity that represents the view vwOrtReportTechnicalFailure. 
    /// </summary>
    public class ViewOrtReportTechnicalFailureBaseObject {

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
        /// Gets or sets the IdFailure property.
        /// </summary>
        public int IdFailure { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureFailureCode property.
        /// </summary>
        public string EquFailureFailureCode { get; set; }
        

        /// <summary>
        /// Gets or sets the IdFailureCause property.
        /// </summary>
        public int IdFailureCause { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureCauseFailureCode property.
        /// </summary>
        public string EquFailureCauseFailureCode { get; set; }
        

        /// <summary>
        /// Gets or sets the IdFailureEffect property.
        /// </summary>
        public int IdFailureEffect { get; set; }
        

        /// <summary>
        /// Gets or sets the EquFailureEffectFailureCode property.
        /// </summary>
        public string EquFailureEffectFailureCode { get; set; }
        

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
        /// Gets or sets the EquFailureFailure property.
        /// </summary>
        public string EquFailureFailure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureCauseFailure property.
        /// </summary>
        public string EquFailureCauseFailure { get; set; }


        /// <summary>
        /// Gets or sets the EquFailureEffectFailure property.
        /// </summary>
        public string EquFailureEffectFailure { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
