/*
 * Links a subtype document to a priority document through IdSubtypeDocument and
 * IdPriorityDocument, and carries flattened code, name and prefix values from both records.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocPrioritySubtypeDocumentBaseDTO
{
    public int Id { get; set; }
    public string PrioritySubtypeDocumentCode { get; set; }
    public string PrioritySubtypeDocument { get; set; } = null;
    public int IdSubtypeDocument { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentPrefix { get; set; } = null;
    public int IdPriorityDocument { get; set; }
    public string DocPriorityDocumentPriorityDocumentCode { get; set; }
    public string DocPriorityDocumentPriorityDocument { get; set; } = null;
    public string Cmm { get; set; }
}
