using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocReasonstateObject defines every mapped property.
/// </summary>
public class ViewDocReasonstate : ViewDocReasonstateObject
{
}
