using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProDeliverableObject defines every mapped property.
/// </summary>
public class ViewProDeliverable : ViewProDeliverableObject
{
}
