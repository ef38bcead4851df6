/*
 * Holds a resource record with its code, display string and group string as plain auto-properties.
 * It has the same member list as ViewGenResourceObject but no shared base type, so the two are
 * kept in step only by hand.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenResourceBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string ResourceCode { get; set; }

    public string Cmm { get; set; }

    public string Resource { get; set; } = null;

    /// <summary>
    /// GroupResource is a free string, not an id, so grouping here relies on exact text.
    /// </summary>
    public string GroupResource { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
