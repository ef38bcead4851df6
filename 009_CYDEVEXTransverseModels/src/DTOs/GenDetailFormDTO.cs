/*
 * Describes one field of a form: a mandatory flag, default text, order, data type id, optional
 * regular expression and condition strings, grid visibility, and links to column, attribute, form
 * and form section.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenDetailFormDTO
{
    public int Id { get; set; }
    public string DetailForm { get; set; } = null;
    public string DetailFormCode { get; set; }
    public bool IsMandatory { get; set; }
    public string Default { get; set; } = null;
    public int Order { get; set; }
    public int IdTypeData { get; set; }
    /// <summary>
    /// ExpressionRegular and Condition are kept as raw strings; this class neither compiles nor
    /// evaluates them.
    /// </summary>
    public string ExpressionRegular { get; set; }
    public int? IdColumn { get; set; }
    public int IdAttribute { get; set; }
    public int IdForm { get; set; }
    public int IdSectionForm { get; set; }
    public string Cmm { get; set; }
    public bool ShowInGrid { get; set; }
    public string Condition { get; set; }
}
