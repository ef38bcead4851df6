using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntTypeContractObject defines every mapped property.
/// </summary>
public class ViewCntTypeContract : ViewCntTypeContractObject
{
}
