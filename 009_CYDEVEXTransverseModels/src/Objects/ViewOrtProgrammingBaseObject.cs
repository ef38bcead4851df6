using System;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewOrtProgrammingBaseObject where its properties are mapped to ViewOrtProgramming, Entity that represents the view vwOrtProgramming. 
    /// </summary>
    public class ViewOrtProgrammingBaseObject {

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
        /// Gets or sets the ProgrammingCode property.
        /// </summary>
        public string ProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the Programming property.
        /// </summary>
        public string Programming { get; set; }


        /// <summary>
        /// Gets or sets the FromDh property.
        /// </summary>
        public DateTime? FromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the Duration property.
        /// </summary>
        public int? Duration { get; set; }
        

        /// <summary>
        /// Gets or sets the Comment property.
        /// </summary>
        public string Comment { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUser property.
        /// </summary>
        public int IdUser { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserUserCode property.
        /// </summary>
        public string SegUserUserCode { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserUser property.
        /// </summary>
        public string SegUserUser { get; set; }


        /// <summary>
        /// Gets or sets the SegUserIdentification property.
        /// </summary>
        public string SegUserIdentification { get; set; }
        

        /// <summary>
        /// Gets or sets the IdTypeProgramming property.
        /// </summary>
        public int IdTypeProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtTypeProgrammingTypeProgrammingCode property.
        /// </summary>
        public string OrtTypeProgrammingTypeProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtTypeProgrammingTypeProgramming property.
        /// </summary>
        public string OrtTypeProgrammingTypeProgramming { get; set; }


        /// <summary>
        /// Gets or sets the IdReasonCancellation property.
        /// </summary>
        public int IdReasonCancellation { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReasonCancellationReasonCancellationCode property.
        /// </summary>
        public string OrtReasonCancellationReasonCancellationCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReasonCancellationReasonCancellation property.
        /// </summary>
        public string OrtReasonCancellationReasonCancellation { get; set; }


        /// <summary>
        /// Gets or sets the IdDocument property.
        /// </summary>
        public int IdDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDocumentCode property.
        /// </summary>
        public string DocDocumentDocumentCode { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDocumentNumber property.
        /// </summary>
        public int DocDocumentDocumentNumber { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDocument property.
        /// </summary>
        public string DocDocumentDocument { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentPrefix property.
        /// </summary>
        public string DocDocumentPrefix { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentIdentifier property.
        /// </summary>
        public string DocDocumentIdentifier { get; set; }


        /// <summary>
        /// Gets or sets the IdProgramming property.
        /// </summary>
        public int IdProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentProgrammingCode property.
        /// </summary>
        public string OrtProgrammingParentProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentProgramming property.
        /// </summary>
        public string OrtProgrammingParentProgramming { get; set; }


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
        /// Gets or sets the OrtReportTechnicalReportTechnical property.
        /// </summary>
        public string OrtReportTechnicalReportTechnical { get; set; }


        /// <summary>
        /// Gets or sets the IdCatalogActivity property.
        /// </summary>
        public int IdCatalogActivity { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityCatalogCode property.
        /// </summary>
        public string CatCatalogActivityCatalogCode { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityCatalogActivity property.
        /// </summary>
        public string CatCatalogActivityCatalogActivity { get; set; }


        /// <summary>
        /// Gets or sets the CatCatalogActivityCodeInventory property.
        /// </summary>
        public string CatCatalogActivityCodeInventory { get; set; }


        /// <summary>
        /// Gets or sets the Cost property.
        /// </summary>
        public double Cost { get; set; }
        

        /// <summary>
        /// Gets or sets the IdSupportItemDocument property.
        /// </summary>
        public int IdSupportItemDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentSupportItemDocumentCode property.
        /// </summary>
        public string DocSupportItemDocumentSupportItemDocumentCode { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentSupportItemDocument property.
        /// </summary>
        public string DocSupportItemDocumentSupportItemDocument { get; set; }


        /// <summary>
        /// Gets or sets the Cmm property.
        /// </summary>
        public string Cmm { get; set; }


        /// <summary>
        /// Gets or sets the IdProgrammingGroup property.
        /// </summary>
        public int IdProgrammingGroup { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupProgrammingCode property.
        /// </summary>
        public string OrtProgrammingGroupProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupProgramming property.
        /// </summary>
        public string OrtProgrammingGroupProgramming { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
