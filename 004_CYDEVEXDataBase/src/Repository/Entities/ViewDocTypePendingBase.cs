using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocTypePendingBaseObject defines every mapped property.
/// </summary>
public class ViewDocTypePendingBase : ViewDocTypePendingBaseObject
{
}
