using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractBaseObject defines every mapped property.
/// </summary>
public class ViewCntContractBase : ViewCntContractBaseObject
{
}
