/*
 * Holds a document type's name and code plus seven bool flags and Cmm; every flag is false until
 * set, so a fresh instance reads as all flags off.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocTypeDocumentDTO
{
    public int Id { get; set; }
    public string TypeDocument { get; set; } = null;
    public string TypeDocumentCode { get; set; }
    public bool IsDispatch { get; set; }
    public bool ShowStorage { get; set; }
    public bool ShowCenterCost { get; set; }
    public bool ShowIncoterm { get; set; }
    public bool CanBeMajor { get; set; }
    public bool CanBeMinor { get; set; }
    public bool IsUrgent { get; set; }
    public string Cmm { get; set; }
}
