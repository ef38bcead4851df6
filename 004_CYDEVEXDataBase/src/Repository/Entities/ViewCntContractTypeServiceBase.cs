using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractTypeServiceBaseObject defines every mapped property.
/// </summary>
public class ViewCntContractTypeServiceBase : ViewCntContractTypeServiceBaseObject
{
}
