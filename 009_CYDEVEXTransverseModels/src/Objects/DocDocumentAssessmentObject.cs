/*
 * Joins a document id with an assessment id and keeps survey text and a survey date, all as plain
 * properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DocDocumentAssessmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DocumentAssessment { get; set; } = null;
        public string PersonRespondent { get; set; } = null;
        /// <summary>
        /// Non-nullable, so an unset survey date reads DateTime.MinValue.
        /// </summary>
        public DateTime DateSurveyDd { get; set; }
        public string Observations { get; set; } = null;
        /// <summary>
        /// Both ids are plain ints with no object references; an unset one reads 0.
        /// </summary>
        public int IdDocument { get; set; }
        public int IdAssessment { get; set; }
        public string Cmm { get; set; }
    }
}
