using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntContractTypeServiceObject defines every mapped property.
/// </summary>
public class ViewCntContractTypeService : ViewCntContractTypeServiceObject
{
}
