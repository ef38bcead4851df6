using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntPeriodContractObject defines every mapped property.
/// </summary>
public class CntPeriodContract : CntPeriodContractObject
{
}
