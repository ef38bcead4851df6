using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegJobtitleShipmentMailObject defines every mapped property.
/// </summary>
public class ViewSegJobtitleShipmentMail : ViewSegJobtitleShipmentMailObject
{
}
