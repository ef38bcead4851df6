using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileThirdBaseObject defines every mapped property.
/// </summary>
public class ViewSegProfileThirdBase : ViewSegProfileThirdBaseObject
{
}
