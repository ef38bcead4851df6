using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntSettingsContractBaseObject defines every mapped property.
/// </summary>
public class ViewCntSettingsContractBase : ViewCntSettingsContractBaseObject
{
}
