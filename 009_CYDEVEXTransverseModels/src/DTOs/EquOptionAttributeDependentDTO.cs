/*
 * Pairs a son option attribute with a parent option attribute by nullable ids, so either side can
 * be left unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquOptionAttributeDependentDTO
{
    public int Id { get; set; }
    public string OptionAttributeDependent { get; set; } = null;
    public string OptionAttributeDependentCode { get; set; }
    public int? IdOptionAttributeSon { get; set; }
    public int? IdOptionAttributeParent { get; set; }
    public string Cmm { get; set; }
}
