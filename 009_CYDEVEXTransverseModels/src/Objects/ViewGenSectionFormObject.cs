/*
 * Holds a form-section record with a code, an order value and a display string. It has the same
 * member list as ViewGenSectionFormBaseObject, and no base type links the two.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSectionFormObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SectionFormCode { get; set; }

    /// <summary>
    /// Order reads 0 when unset, and duplicates are not prevented here.
    /// </summary>
    public int Order { get; set; }

    public string Cmm { get; set; }

    public string SectionForm { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
