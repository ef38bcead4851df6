using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntSettingsContractObject defines every mapped property.
/// </summary>
public class ViewCntSettingsContract : ViewCntSettingsContractObject
{
}
