using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenTypeNotificationBaseObject defines every mapped property.
/// </summary>
public class ViewGenTypeNotificationBase : ViewGenTypeNotificationBaseObject
{
}
