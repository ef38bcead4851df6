/*
 * Mutable data carrier with no logic; every Id and date field is non-nullable, so an unset one
 * reads 0 or DateTime.MinValue instead of null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentCommentDTO
    {
        public int Id { get; set; }
        public string DocumentCommentCode { get; set; }
        public bool Remember { get; set; }
        public int IdDocument { get; set; }
        public int IdUser { get; set; }
        public int IdTask { get; set; }
        public DateTime DateRememberDh { get; set; }
        public bool Closed { get; set; }
        /// <summary>
        /// Plain int with no check against Id, so it can even equal this record's own Id.
        /// </summary>
        public int IdDocumentComment { get; set; }
        public int IdContact { get; set; }
        public DateTime DateOrder { get; set; }
        public DateTime DateOriginal { get; set; }
        public int IdUserOriginal { get; set; }
        /// <summary>
        /// An int rather than a bool, so values other than 0 and 1 are accepted; the same holds for
        /// Relevant and Finalized.
        /// </summary>
        public int WithResponse { get; set; }
        public int Relevant { get; set; }
        public int IdReportTechnical { get; set; }
        public int Finalized { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentComment { get; set; } = null; // Extension
        public string? Comment { get; set; } = null; // Extension

    }
}
