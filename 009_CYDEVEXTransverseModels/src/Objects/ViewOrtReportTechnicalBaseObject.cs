using System;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewOrtReportTechnicalBaseObject where its properties are mapped to ViewOrtReportTechnical, Entity that represents the view vwOrtReportTechnical. 
    /// </summary>
    public class ViewOrtReportTechnicalBaseObject {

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
        /// Gets or sets the ReportTechnicalCode property.
        /// </summary>
        public string ReportTechnicalCode { get; set; }
        

        /// <summary>
        /// Gets or sets the Number property.
        /// </summary>
        public string Number { get; set; }
        

        /// <summary>
        /// Gets or sets the Jobs property.
        /// </summary>
        public string Jobs { get; set; }
        

        /// <summary>
        /// Gets or sets the Recommendations property.
        /// </summary>
        public string Recommendations { get; set; }
        

        /// <summary>
        /// Gets or sets the Commitments property.
        /// </summary>
        public string Commitments { get; set; }
        

        /// <summary>
        /// Gets or sets the IdExpense property.
        /// </summary>
        public int IdExpense { get; set; }
        

        /// <summary>
        /// Gets or sets the GasExpenseExpenseCode property.
        /// </summary>
        public string GasExpenseExpenseCode { get; set; }
        

        /// <summary>
        /// Gets or sets the GasExpenseNumber property.
        /// </summary>
        public int GasExpenseNumber { get; set; }
        

        /// <summary>
        /// Gets or sets the IdChannelAttention property.
        /// </summary>
        public int? IdChannelAttention { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtChannelAttentionChannelAttentionCode property.
        /// </summary>
        public string OrtChannelAttentionChannelAttentionCode { get; set; }
        

        /// <summary>
        /// Gets or sets the IdDocumentExpense property.
        /// </summary>
        public int? IdDocumentExpense { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentExpenseDocumentCode property.
        /// </summary>
        public string DocDocumentExpenseDocumentCode { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentExpenseDocumentNumber property.
        /// </summary>
        public int DocDocumentExpenseDocumentNumber { get; set; }
        

        /// <summary>
        /// Gets or sets the FromDh property.
        /// </summary>
        public DateTime? FromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the Duration property.
        /// </summary>
        public int? Duration { get; set; }
        

        /// <summary>
        /// Gets or sets the Cmm property.
        /// </summary>
        public string Cmm { get; set; }


        /// <summary>
        /// Gets or sets the ReportTechnical property.
        /// </summary>
        public string ReportTechnical { get; set; }


        /// <summary>
        /// Gets or sets the GasExpenseExpense property.
        /// </summary>
        public string GasExpenseExpense { get; set; }


        /// <summary>
        /// Gets or sets the OrtChannelAttentionChannelAttention property.
        /// </summary>
        public string OrtChannelAttentionChannelAttention { get; set; }


        /// <summary>
        /// Gets or sets the Diagnosis property.
        /// </summary>
        public string Diagnosis { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentExpenseDocumentExpense property.
        /// </summary>
        public string DocDocumentExpenseDocumentExpense { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentExpensePrefix property.
        /// </summary>
        public string DocDocumentExpensePrefix { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentExpenseIdentifier property.
        /// </summary>
        public string DocDocumentExpenseIdentifier { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
