using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepOriginDataBaseObject defines every mapped property.
/// </summary>
public class ViewRepOriginDataBase : ViewRepOriginDataBaseObject
{
}
