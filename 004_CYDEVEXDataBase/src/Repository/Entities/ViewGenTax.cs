using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTaxObject defines every mapped property.
/// </summary>
public class ViewGenTax : ViewGenTaxObject
{
}
