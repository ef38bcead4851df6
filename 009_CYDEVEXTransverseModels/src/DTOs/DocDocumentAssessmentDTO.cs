/*
 * Mutable data carrier with no logic; the three extension strings start as null until a caller
 * fills them.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentAssessmentDTO
    {
        public int Id { get; set; }
        /// <summary>
        /// Cannot be null; an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime DateSurveyDd { get; set; }
        public int IdDocument { get; set; }
        public int IdAssessment { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentAssessment { get; set; } = null; // Extension
        public string? PersonRespondent { get; set; } = null; // Extension
        public string? Observations { get; set; } = null; // Extension

    }


}
