using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenCompanyObject defines every mapped property.
/// </summary>
public class ViewGenCompany : ViewGenCompanyObject
{
}
