using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReasonCancellationBaseObject defines every mapped property.
/// </summary>
public class ViewOrtReasonCancellationBase : ViewOrtReasonCancellationBaseObject
{
}
