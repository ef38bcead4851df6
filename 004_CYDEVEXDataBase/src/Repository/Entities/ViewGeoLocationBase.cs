using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGeoLocationBaseObject defines every mapped property.
/// </summary>
public class ViewGeoLocationBase : ViewGeoLocationBaseObject
{
}
