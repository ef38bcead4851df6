using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenNotificationBaseObject defines every mapped property.
/// </summary>
public class ViewGenNotificationBase : ViewGenNotificationBaseObject
{
}
