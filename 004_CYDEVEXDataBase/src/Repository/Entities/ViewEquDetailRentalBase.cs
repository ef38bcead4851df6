using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquDetailRentalBaseObject defines every mapped property.
/// </summary>
public class ViewEquDetailRentalBase : ViewEquDetailRentalBaseObject
{
}
