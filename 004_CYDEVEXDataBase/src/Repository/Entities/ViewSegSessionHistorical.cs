using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegSessionHistoricalObject defines every mapped property.
/// </summary>
public class ViewSegSessionHistorical : ViewSegSessionHistoricalObject
{
}
