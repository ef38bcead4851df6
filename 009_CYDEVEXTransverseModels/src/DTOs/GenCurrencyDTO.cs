/*
 * A currency with name, code, abbreviation and a double Change value; the class applies no
 * conversion itself.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenCurrencyDTO
{
    public int Id { get; set; }
    public string Currency { get; set; } = null;
    public string CurrencyCode { get; set; }
    public string Abbreviation { get; set; } = null;
    public double Change { get; set; }
    public string Cmm { get; set; }
}
