using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenRecordShipmentBaseObject defines every mapped property.
/// </summary>
public class ViewGenRecordShipmentBase : ViewGenRecordShipmentBaseObject
{
}
