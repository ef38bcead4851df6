/*
 * Holds the same five members as ViewAlqTypeFeeBaseDTO, with the same names and types, but shares
 * no base type with it.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewAlqTypeFeeDTO
{
    public int Id { get; set; }
    public string TypeFeeCode { get; set; }
    public string? TypeFee { get; set; } = default!;
    public decimal? Value { get; set; }
    public string Cmm { get; set; }
}
