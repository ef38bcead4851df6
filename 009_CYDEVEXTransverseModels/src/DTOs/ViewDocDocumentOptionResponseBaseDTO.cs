namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Flattened row tying a document to the option response chosen on a question. It carries only
    /// ids, codes and the nullable display texts, not the full document, option or question
    /// columns. Value-type properties start at zero and string properties start null, so a row that
    /// was never filled is hard to tell from one holding real zeros.
    /// </summary>
    public class ViewDocDocumentOptionResponseBaseDTO
    {
        /// <summary>Campo para Id</summary>
        public int Id { get; set; } = default!;
        /// <summary>Campo para IdDocument</summary>
        public int IdDocument { get; set; } = default!;
        /// <summary>Campo para DocDocumentDocumentCode</summary>
        public string? DocDocumentDocumentCode { get; set; } = default!;
        /// <summary>Campo para DocDocumentDocumentNumber</summary>
        public int DocDocumentDocumentNumber { get; set; } = default!;
        /// <summary>Campo para IdOptionResponse</summary>
        public int IdOptionResponse { get; set; } = default!;
        /// <summary>Campo para DocOptionResponseOptionResponseCode</summary>
        public string? DocOptionResponseOptionResponseCode { get; set; } = default!;
        /// <summary>Campo para IdQuestion</summary>
        public int IdQuestion { get; set; } = default!;
        /// <summary>Campo para DocQuestionQuestionCode</summary>
        public string? DocQuestionQuestionCode { get; set; } = default!;
        /// <summary>Campo para Cmm</summary>
        public string? Cmm { get; set; } = default!;
        /// <summary>Campo para DocumentOptionResponse</summary>
        public string? DocumentOptionResponse { get; set; } = null;
        /// <summary>Campo para DocDocumentDocument</summary>
        public string? DocDocumentDocument { get; set; } = null;
        /// <summary>Campo para DocDocumentPrefix</summary>
        public string? DocDocumentPrefix { get; set; } = null;
        /// <summary>Campo para DocDocumentIdentifier</summary>
        public string? DocDocumentIdentifier { get; set; } = null;
        /// <summary>Campo para DocOptionResponseOptionResponse</summary>
        public string? DocOptionResponseOptionResponse { get; set; } = null;
        /// <summary>Campo para DocQuestionQuestion</summary>
        public string? DocQuestionQuestion { get; set; } = null;
    }

}
