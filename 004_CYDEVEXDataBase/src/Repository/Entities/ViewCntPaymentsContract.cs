using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntPaymentsContractObject defines every mapped property.
/// </summary>
public class ViewCntPaymentsContract : ViewCntPaymentsContractObject
{
}
