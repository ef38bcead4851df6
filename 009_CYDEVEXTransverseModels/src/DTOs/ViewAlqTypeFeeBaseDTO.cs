/*
 * Carries one fee-type row as plain settable properties, with no logic or defaults beyond the
 * language ones.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewAlqTypeFeeBaseDTO
{
    public int Id { get; set; }
    public string TypeFeeCode { get; set; }
    public string? TypeFee { get; set; } = default!;
    public decimal? Value { get; set; }
    public string Cmm { get; set; }
}
