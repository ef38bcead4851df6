using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntPaymentsContractObject defines every mapped property.
/// </summary>
public class CntPaymentsContract : CntPaymentsContractObject
{
}
