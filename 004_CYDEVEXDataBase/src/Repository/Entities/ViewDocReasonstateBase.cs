using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocReasonstateBaseObject defines every mapped property.
/// </summary>
public class ViewDocReasonstateBase : ViewDocReasonstateBaseObject
{
}
