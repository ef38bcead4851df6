using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTestCheckListObject defines every mapped property.
/// </summary>
public class ViewCatTestCheckList : ViewCatTestCheckListObject
{
}
