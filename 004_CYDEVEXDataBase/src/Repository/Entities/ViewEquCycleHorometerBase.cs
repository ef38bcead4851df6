using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquCycleHorometerBaseObject defines every mapped property.
/// </summary>
public class ViewEquCycleHorometerBase : ViewEquCycleHorometerBaseObject
{
}
