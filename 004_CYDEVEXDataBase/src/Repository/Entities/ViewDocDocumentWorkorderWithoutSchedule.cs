using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentWorkorderWithoutScheduleObject defines every mapped property.
/// </summary>
public class ViewDocDocumentWorkorderWithoutSchedule : ViewDocDocumentWorkorderWithoutScheduleObject
{
}
