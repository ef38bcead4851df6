using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegJobtitleShipmentMailBaseObject defines every mapped property.
/// </summary>
public class ViewSegJobtitleShipmentMailBase : ViewSegJobtitleShipmentMailBaseObject
{
}
