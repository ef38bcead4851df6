/*
 * Holds an access entry with name and code, an AddressIp string stored without parsing, and IsSon,
 * IsDispatch and Edit flags.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenAccessFenvovelDTO
{
    public int Id { get; set; }
    public string AccessFenvovel { get; set; } = null;
    public string AccessFenvovelCode { get; set; }
    public string AddressIp { get; set; } = null;
    public bool IsSon { get; set; }
    public bool IsDispatch { get; set; }
    public bool Edit { get; set; }
    public string Cmm { get; set; }
}
