using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatListPriceObject defines every mapped property.
/// </summary>
public class CatListPrice : CatListPriceObject
{
}
