using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocConditionObject defines every mapped property.
/// </summary>
public class DocCondition : DocConditionObject
{
}
