/*
 * A resource with name, code, a GroupResource string and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenResourceDTO
{
    public int Id { get; set; }
    public string Resource { get; set; } = null;
    public string ResourceCode { get; set; }
    public string GroupResource { get; set; } = null;
    public string Cmm { get; set; }
}
