/*
 * Repeats exactly the property list of ViewDocShapePayBaseDTO, with no extra flattened fields.
 */
namespace CYDEVEX.Transverse.Models.DTOs;
public class ViewDocShapePayDTO
{
    public int Id { get; set; }
    public string ShapePayCode { get; set; }
    public string ShapePay { get; set; } = null;
    public Nullable<int> DaysPay { get; set; }
    public string Cmm { get; set; }
}
