using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractObject defines every mapped property.
/// </summary>
public class ViewCntContract : ViewCntContractObject
{
}
