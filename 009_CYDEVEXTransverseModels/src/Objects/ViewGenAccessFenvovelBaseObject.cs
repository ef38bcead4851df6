/*
 * Holds an AccessFenvovel record as flat auto-properties: the shared audit columns, its code,
 * three flags, Cmm, and the AccessFenvovel, AddressIp and Multicompany strings.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenAccessFenvovelBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string AccessFenvovelCode { get; set; }

    /// <summary>
    /// IsSon, IsDispatch and Edit are non-nullable and read false when the source does not set
    /// them.
    /// </summary>
    public bool IsSon { get; set; }

    public bool IsDispatch { get; set; }

    public bool Edit { get; set; }

    public string Cmm { get; set; }

    public string AccessFenvovel { get; set; } = null;

    /// <summary>
    /// AddressIp is plain text with no format check, and it stays null when unset.
    /// </summary>
    public string AddressIp { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
