using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatDetailSparepartBaseObject defines every mapped property.
/// </summary>
public class ViewCatDetailSparepartBase : ViewCatDetailSparepartBaseObject
{
}
