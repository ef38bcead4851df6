using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenActionNotificationBaseObject defines every mapped property.
/// </summary>
public class ViewGenActionNotificationBase : ViewGenActionNotificationBaseObject
{
}
