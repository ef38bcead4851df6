using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenRecordShipmentObject defines every mapped property.
/// </summary>
public class ViewGenRecordShipment : ViewGenRecordShipmentObject
{
}
