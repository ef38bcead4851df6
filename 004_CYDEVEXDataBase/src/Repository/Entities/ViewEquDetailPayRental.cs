using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquDetailPayRentalObject defines every mapped property.
/// </summary>
public class ViewEquDetailPayRental : ViewEquDetailPayRentalObject
{
}
