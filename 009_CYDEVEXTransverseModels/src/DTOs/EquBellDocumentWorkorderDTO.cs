/*
 * Join record pairing a bell id with a work order document id, plus a label and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquBellDocumentWorkorderDTO
{
    public int Id { get; set; }
    public string BellDocumentWorkorder { get; set; } = null;
    public int IdBell { get; set; }
    public int IdDocumentWorkorder { get; set; }
    public string Cmm { get; set; }
}
