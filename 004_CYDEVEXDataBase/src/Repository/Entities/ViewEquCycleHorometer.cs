using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquCycleHorometerObject defines every mapped property.
/// </summary>
public class ViewEquCycleHorometer : ViewEquCycleHorometerObject
{
}
