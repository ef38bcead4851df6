using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatReplacementObject defines every mapped property.
/// </summary>
public class CatReplacement : CatReplacementObject
{
}
