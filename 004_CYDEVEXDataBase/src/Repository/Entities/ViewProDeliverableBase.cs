using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewProDeliverableBaseObject defines every mapped property.
/// </summary>
public class ViewProDeliverableBase : ViewProDeliverableBaseObject
{
}
