using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewOrtReasonCancellationObject defines every mapped property.
/// </summary>
public class ViewOrtReasonCancellation : ViewOrtReasonCancellationObject
{
}
