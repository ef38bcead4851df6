using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenCompanyBaseObject defines every mapped property.
/// </summary>
public class ViewGenCompanyBase : ViewGenCompanyBaseObject
{
}
