using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileBlockHomeBaseObject defines every mapped property.
/// </summary>
public class ViewSegProfileBlockHomeBase : ViewSegProfileBlockHomeBaseObject
{
}
