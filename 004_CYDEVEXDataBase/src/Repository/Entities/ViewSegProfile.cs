using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileObject defines every mapped property.
/// </summary>
public class ViewSegProfile : ViewSegProfileObject
{
}
