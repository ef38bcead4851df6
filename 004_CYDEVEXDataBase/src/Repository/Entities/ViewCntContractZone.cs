using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractZoneObject defines every mapped property.
/// </summary>
public class ViewCntContractZone : ViewCntContractZoneObject
{
}
