using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenShipmentMailObject defines every mapped property.
/// </summary>
public class ViewGenShipmentMail : ViewGenShipmentMailObject
{
}
