using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquPayRentalBaseObject defines every mapped property.
/// </summary>
public class ViewEquPayRentalBase : ViewEquPayRentalBaseObject
{
}
