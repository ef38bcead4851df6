/*
 * Has the same members as ViewDocQuestionBaseDTO and adds the assessment's enabled flag, its
 * subtype-document id and its Cmm value. These are kept apart from the question's own Enabled and
 * Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocQuestionDTO
{
    public int Id { get; set; }
    public string QuestionCode { get; set; }
    public string Question { get; set; } = null;
    public int Order { get; set; }
    public bool Enabled { get; set; }
    public int Value { get; set; }
    public int IdAssessment { get; set; }
    public string DocAssessmentAssessmentCode { get; set; }
    public string DocAssessmentAssessment { get; set; } = null;
    public bool DocAssessmentEnabled { get; set; }
    public int DocAssessmentIdSubtypeDocument { get; set; }
    public string DocAssessmentCmm { get; set; }
    public string Cmm { get; set; }
}
