using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenDetailRecordShipmentObject defines every mapped property.
/// </summary>
public class ViewGenDetailRecordShipment : ViewGenDetailRecordShipmentObject
{
}
