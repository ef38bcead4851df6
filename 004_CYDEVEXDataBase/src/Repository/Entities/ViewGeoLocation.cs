using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGeoLocationObject defines every mapped property.
/// </summary>
public class ViewGeoLocation : ViewGeoLocationObject
{
}
