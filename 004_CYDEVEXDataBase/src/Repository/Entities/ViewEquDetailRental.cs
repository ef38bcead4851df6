using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquDetailRentalObject defines every mapped property.
/// </summary>
public class ViewEquDetailRental : ViewEquDetailRentalObject
{
}
