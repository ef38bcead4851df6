using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CntTimeResponseObject defines every mapped property.
/// </summary>
public class CntTimeResponse : CntTimeResponseObject
{
}
