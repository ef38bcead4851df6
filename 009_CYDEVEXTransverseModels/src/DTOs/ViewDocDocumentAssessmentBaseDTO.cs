/*
 * Ties a document (IdDocument) to an assessment (IdAssessment) with a survey date,
 * PersonRespondent and Observations. It flattens the document's code, number, name, prefix and
 * identifier and the assessment's code and name under the DocDocument and DocAssessment prefixes.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentAssessmentBaseDTO
{

    public int Id { get; set; }

    /// <summary>
    /// Non-nullable, so an unset survey date reads DateTime.MinValue.
    /// </summary>
    public DateTime DateSurveyDd { get; set; }

    public int IdDocument { get; set; }

    public string? DocDocumentDocumentCode { get; set; }

    public int DocDocumentDocumentNumber { get; set; }

    public int IdAssessment { get; set; }

    public string? DocAssessmentAssessmentCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string DocumentAssessment { get; set; } = null;

    public string PersonRespondent { get; set; } = null;

    public string DocDocumentDocument { get; set; } = null;

    public string DocDocumentPrefix { get; set; } = null;

    public string DocDocumentIdentifier { get; set; } = null;

    public string DocAssessmentAssessment { get; set; } = null;

    public string Observations { get; set; } = null;
    #nullable restore

}
