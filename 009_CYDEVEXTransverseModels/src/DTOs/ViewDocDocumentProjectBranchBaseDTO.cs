/*
 * Carries a compact link between one project document and one branch: the two integer keys plus
 * just enough code, name and identifier text from each side to show the link without the full
 * records.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentProjectBranchBaseDTO
{
    public int Id { get; set; }

    public int IdDocumentProject { get; set; }
    public string DocumentProjectBranch { get; set; } = null;

    public string DocDocumentProjectDocumentCode { get; set; }
    public string DocDocumentProjectDocumentProject { get; set; } = null;
    public string DocDocumentProjectPrefix { get; set; } = null;
    public int DocDocumentProjectDocumentNumber { get; set; }
    public string DocDocumentProjectIdentifier { get; set; } = null;

    public int IdBranch { get; set; }
    public string TerBranchBranchCode { get; set; }
    public string TerBranchBranch { get; set; } = null;

    public string Cmm { get; set; }


}
