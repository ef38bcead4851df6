/*
 * One option of an attribute, with name, code, an int Order that the class itself does not use,
 * and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquOptionAttributeDTO
{
    public int Id { get; set; }
    public string OptionAttribute { get; set; } = null;
    public string OptionAttributeCode { get; set; }
    public int Order { get; set; }
    public int IdAttribute { get; set; }
    public string Cmm { get; set; }
}
