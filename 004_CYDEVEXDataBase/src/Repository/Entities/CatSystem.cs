using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatSystemObject defines every mapped property.
/// </summary>
public class CatSystem : CatSystemObject
{
}
