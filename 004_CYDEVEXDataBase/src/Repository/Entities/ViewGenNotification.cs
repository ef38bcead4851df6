using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenNotificationObject defines every mapped property.
/// </summary>
public class ViewGenNotification : ViewGenNotificationObject
{
}
