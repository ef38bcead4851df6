using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquRentalBaseObject defines every mapped property.
/// </summary>
public class ViewEquRentalBase : ViewEquRentalBaseObject
{
}
