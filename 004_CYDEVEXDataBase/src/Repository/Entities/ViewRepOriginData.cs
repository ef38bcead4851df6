using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewRepOriginDataObject defines every mapped property.
/// </summary>
public class ViewRepOriginData : ViewRepOriginDataObject
{
}
