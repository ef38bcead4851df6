using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisReasonEventBaseObject defines every mapped property.
/// </summary>
public class ViewDisReasonEventBase : ViewDisReasonEventBaseObject
{
}
