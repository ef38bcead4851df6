/*
 * Holds a reason-state record and the code and name of the state-type document it points to
 * through IdStateTypeDocument.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocReasonstateBaseDTO
{
    public int Id { get; set; }
    public string ReasonstateCode { get; set; }
    public string Reasonstate { get; set; } = null;
    public int IdStateTypeDocument { get; set; }
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string Cmm { get; set; }
}
