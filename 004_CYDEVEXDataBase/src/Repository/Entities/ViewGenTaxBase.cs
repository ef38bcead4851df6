using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTaxBaseObject defines every mapped property.
/// </summary>
public class ViewGenTaxBase : ViewGenTaxBaseObject
{
}
