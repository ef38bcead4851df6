using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewSegProfileBlockHomeObject defines every mapped property.
/// </summary>
public class ViewSegProfileBlockHome : ViewSegProfileBlockHomeObject
{
}
