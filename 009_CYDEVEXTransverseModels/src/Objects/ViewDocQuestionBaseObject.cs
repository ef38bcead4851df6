/*
 * Holds one question record as a plain property bag. It carries its text and code, an integer
 * Order, an Enabled flag and an integer Value, plus the name and code of the assessment it belongs
 * to through IdAssessment.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocQuestionBaseObject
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
    /// <summary>
    /// Non-nullable, unlike the Order of the priority objects, so an unset order reads 0.
    /// </summary>
    public int Order { get; set; }
    public bool Enabled { get; set; }
    public int Value { get; set; }
    public int IdAssessment { get; set; }
    public string DocAssessmentAssessment { get; set; } = null!;
    public string DocAssessmentAssessmentCode { get; set; } = null!;
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
