using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntContractTypeServiceObject defines every mapped property.
/// </summary>
public class CntContractTypeService : CntContractTypeServiceObject
{
}
