using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileThirdObject defines every mapped property.
/// </summary>
public class ViewSegProfileThird : ViewSegProfileThirdObject
{
}
