using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewEquDetailPayRentalBaseObject defines every mapped property.
/// </summary>
public class ViewEquDetailPayRentalBase : ViewEquDetailPayRentalBaseObject
{
}
