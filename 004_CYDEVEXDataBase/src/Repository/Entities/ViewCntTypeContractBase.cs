using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntTypeContractBaseObject defines every mapped property.
/// </summary>
public class ViewCntTypeContractBase : ViewCntTypeContractBaseObject
{
}
