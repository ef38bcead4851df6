using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquPayRentalObject defines every mapped property.
/// </summary>
public class ViewEquPayRental : ViewEquPayRentalObject
{
}
