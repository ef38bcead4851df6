using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenShipmentMailBaseObject defines every mapped property.
/// </summary>
public class ViewGenShipmentMailBase : ViewGenShipmentMailBaseObject
{
}
