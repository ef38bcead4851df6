using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so CatTestCheckListObject defines every mapped property.
/// </summary>
public class CatTestCheckList : CatTestCheckListObject
{
}
