/*
 * Declares exactly the same members, with the same types and initialisers, as
 * ViewDocShapePayBaseObject. The two are unrelated types, so a value of one cannot be assigned to
 * the other and any change must be made in both.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocShapePayObject
{
    public int Id { get; set; }
    public string Uid { get; set; } = null!;
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string ShapePay { get; set; } = null!;
    public string ShapePayCode { get; set; } = null!;
    public int? DaysPay { get; set; }
    public string? Multicompany { get; set; } = null!;
    public string Cmm { get; set; } = null!;
}
