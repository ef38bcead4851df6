using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTestCheckListBaseObject defines every mapped property.
/// </summary>
public class ViewCatTestCheckListBase : ViewCatTestCheckListBaseObject
{
}
