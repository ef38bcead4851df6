using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractZoneBaseObject defines every mapped property.
/// </summary>
public class ViewCntContractZoneBase : ViewCntContractZoneBaseObject
{
}
