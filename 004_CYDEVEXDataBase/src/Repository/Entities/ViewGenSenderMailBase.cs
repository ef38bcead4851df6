using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSenderMailBaseObject defines every mapped property.
/// </summary>
public class ViewGenSenderMailBase : ViewGenSenderMailBaseObject
{
}
