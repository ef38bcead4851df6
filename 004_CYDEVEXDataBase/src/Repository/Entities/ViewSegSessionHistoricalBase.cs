using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegSessionHistoricalBaseObject defines every mapped property.
/// </summary>
public class ViewSegSessionHistoricalBase : ViewSegSessionHistoricalBaseObject
{
}
