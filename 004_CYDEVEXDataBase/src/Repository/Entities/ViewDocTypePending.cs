using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocTypePendingObject defines every mapped property.
/// </summary>
public class ViewDocTypePending : ViewDocTypePendingObject
{
}
