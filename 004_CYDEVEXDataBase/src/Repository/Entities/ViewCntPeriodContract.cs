using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntPeriodContractObject defines every mapped property.
/// </summary>
public class ViewCntPeriodContract : ViewCntPeriodContractObject
{
}
