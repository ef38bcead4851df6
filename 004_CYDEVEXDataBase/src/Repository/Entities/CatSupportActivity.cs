using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatSupportActivityObject defines every mapped property.
/// </summary>
public class CatSupportActivity : CatSupportActivityObject
{
}
