/*
 * Holds an AccessFenvovel record with the same members as ViewGenAccessFenvovelBaseObject; the
 * using System directive is the only difference between the two.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGenAccessFenvovelObject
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
    /// These flags read false when unset, since bool cannot hold null.
    /// </summary>
    public bool IsSon { get; set; }

    public bool IsDispatch { get; set; }

    public bool Edit { get; set; }

    public string Cmm { get; set; }

    public string AccessFenvovel { get; set; } = null;

    /// <summary>
    /// AddressIp is kept as an unchecked string that starts null.
    /// </summary>
    public string AddressIp { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
