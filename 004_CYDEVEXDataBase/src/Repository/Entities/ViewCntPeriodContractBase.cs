using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntPeriodContractBaseObject defines every mapped property.
/// </summary>
public class ViewCntPeriodContractBase : ViewCntPeriodContractBaseObject
{
}
