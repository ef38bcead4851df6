/*
 * Links a state-type document to a profile through IdStateTypeDocument and IdProfile. It carries
 * both records' codes and names and its own StateTypeDocumentProfile name.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocStateTypeDocumentProfileBaseDTO
{
    public int Id { get; set; }
    public int IdStateTypeDocument { get; set; }
    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string StateTypeDocumentProfile { get; set; } = null;
    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public int IdProfile { get; set; }
    public string SegProfileProfileCode { get; set; }
    public string SegProfileProfile { get; set; } = null;
    public string Cmm { get; set; }
}
