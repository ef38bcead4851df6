using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileFormBaseObject defines every mapped property.
/// </summary>
public class ViewSegProfileFormBase : ViewSegProfileFormBaseObject
{
}
