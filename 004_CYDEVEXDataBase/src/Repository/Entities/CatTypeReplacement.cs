using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatTypeReplacementObject defines every mapped property.
/// </summary>
public class CatTypeReplacement : CatTypeReplacementObject
{
}
