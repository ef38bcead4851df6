/*
 * Repeats the members of ViewDocQuestionBaseObject and adds the linked assessment's Enabled flag,
 * subtype-document id and Cmm column. As a separate type, it shares no declarations with the base
 * object.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocQuestionObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string Question { get; set; } = null!;
    public string QuestionCode { get; set; } = null!;
    public int Order { get; set; }
    public bool Enabled { get; set; }
    public int Value { get; set; }
    public int IdAssessment { get; set; }
    public string DocAssessmentAssessment { get; set; } = null!;
    public string DocAssessmentAssessmentCode { get; set; } = null!;
    /// <summary>
    /// Distinct from the question's own Enabled above: this one belongs to the linked assessment,
    /// and both default to false.
    /// </summary>
    public bool DocAssessmentEnabled { get; set; }
    public int DocAssessmentIdSubtypeDocument { get; set; }
    public string DocAssessmentCmm { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
