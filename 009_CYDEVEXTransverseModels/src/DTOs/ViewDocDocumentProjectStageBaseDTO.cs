namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Representa un DTO (Objeto de Transferencia de Datos) para la vista de ViewDocDocumentProjectStageBase
    /// que contiene datos relacionados con ViewDocDocumentProjectStageBase.
    /// </summary>
    public class ViewDocDocumentProjectStageBaseDTO
    {
        // --- Propiedades de la vista de VIEW ---
        public int Id { get; set; }
        /// <summary>
        /// A null from the view is kept as null here, not turned into an empty string.
        /// </summary>
        public string DocumentProjectStage { get; set; } = null;
        public int IdStage { get; set; }
        public string ProStageStageCode { get; set; }
        public string ProStageStage { get; set; } = null;
        public int IdDocumentProject { get; set; }
        public string DocDocumentProjectDocumentProject { get; set; } = null;
        public string DocDocumentProjectPrefix { get; set; } = null;
        public string DocDocumentProjectDocumentCode { get; set; }
        /// <summary>
        /// Prefix, code and number together identify the parent project; the string identifier may
        /// be null when those are set.
        /// </summary>
        public int DocDocumentProjectDocumentNumber { get; set; }
        public string DocDocumentProjectIdentifier { get; set; } = null;
        public string Cmm { get; set; }
    }

}
