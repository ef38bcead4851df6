using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenActionNotificationObject defines every mapped property.
/// </summary>
public class ViewGenActionNotification : ViewGenActionNotificationObject
{
}
