using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSenderMailObject defines every mapped property.
/// </summary>
public class ViewGenSenderMail : ViewGenSenderMailObject
{
}
