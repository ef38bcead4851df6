using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntPaymentsContractBaseObject defines every mapped property.
/// </summary>
public class ViewCntPaymentsContractBase : ViewCntPaymentsContractBaseObject
{
}
