using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquRentalObject defines every mapped property.
/// </summary>
public class ViewEquRental : ViewEquRentalObject
{
}
