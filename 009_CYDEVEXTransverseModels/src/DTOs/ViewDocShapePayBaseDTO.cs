/*
 * Holds a payment-shape record, with a code, a name and an optional day count in DaysPay, where
 * null means no value and is not the same as 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocShapePayBaseDTO
{
    public int Id { get; set; }
    public string ShapePayCode { get; set; }
    public string ShapePay { get; set; } = null;
    public Nullable<int> DaysPay { get; set; }
    public string Cmm { get; set; }
}
