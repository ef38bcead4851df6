using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTypeNotificationObject defines every mapped property.
/// </summary>
public class ViewGenTypeNotification : ViewGenTypeNotificationObject
{
}
