/*
 * Holds one question of an assessment, with its order, an enabled flag and a numeric value, as
 * plain properties. Nothing here orders, scores or validates the questions.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
/// <summary>
/// doc_question Object
/// </summary>
public class DocQuestionObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string QuestionCode { get; set; }

    /// <summary>
    /// Plain int; neither uniqueness nor sorting is enforced here.
    /// </summary>
    public int Order { get; set; }

    public bool Enabled { get; set; }

    public int Value { get; set; }

    /// <summary>
    /// Non-nullable, so a question with no parent set reads as 0.
    /// </summary>
    public int IdAssessment { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// Starts as null until assigned.
    /// </summary>
    public string Question { get; set; } = null;
}
