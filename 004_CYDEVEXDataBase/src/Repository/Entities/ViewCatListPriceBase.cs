using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatListPriceBaseObject defines every mapped property.
/// </summary>
public class ViewCatListPriceBase : ViewCatListPriceBaseObject
{
}
