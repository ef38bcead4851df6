using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntTypeContractObject defines every mapped property.
/// </summary>
public class CntTypeContract : CntTypeContractObject
{
}
