/*
 * Holds one settings entry: a code, a string value, an optional object id and its module and
 * description strings, as plain auto-properties.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenSettingsBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string SettingsCode { get; set; }

    /// <summary>
    /// Value is always a string, so any numeric or bool setting has to be parsed by the caller.
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// IdObject is int?, so an entry with no object reads null, not 0.
    /// </summary>
    public int? IdObject { get; set; }

    public string Cmm { get; set; }

    public string Settings { get; set; } = null;

    public string Module { get; set; } = null;

    public string Description { get; set; } = null;
    
    public string Multicompany { get; set; } = null;
}
