/*
 * Plain id, name, code and Cmm record for a pending type, with no logic.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocTypePendingDTO
{
    public int Id { get; set; }
    public string TypePending { get; set; } = null;
    public string TypePendingCode { get; set; }
    public string Cmm { get; set; }
}
