using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatListPriceObject defines every mapped property.
/// </summary>
public class ViewCatListPrice : ViewCatListPriceObject
{
}
