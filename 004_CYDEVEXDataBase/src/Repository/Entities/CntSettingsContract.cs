using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntSettingsContractObject defines every mapped property.
/// </summary>
public class CntSettingsContract : CntSettingsContractObject
{
}
