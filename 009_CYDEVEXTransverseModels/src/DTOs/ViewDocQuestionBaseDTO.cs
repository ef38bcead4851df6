/*
 * Holds a question record, with its order, enabled flag and value, plus the code and name of the
 * assessment it belongs to through IdAssessment.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocQuestionBaseDTO
{
    public int Id { get; set; }
    public string QuestionCode { get; set; }
    public string Question { get; set; } = null;
    /// <summary>
    /// Order and Value are non-nullable ints, so an unset value reads as 0.
    /// </summary>
    public int Order { get; set; }
    public bool Enabled { get; set; }
    public int Value { get; set; }
    public int IdAssessment { get; set; }
    public string DocAssessmentAssessmentCode { get; set; }
    public string DocAssessmentAssessment { get; set; } = null;
    public string Cmm { get; set; }
}
