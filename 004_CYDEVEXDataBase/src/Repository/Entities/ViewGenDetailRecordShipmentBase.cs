using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenDetailRecordShipmentBaseObject defines every mapped property.
/// </summary>
public class ViewGenDetailRecordShipmentBase : ViewGenDetailRecordShipmentBaseObject
{
}
