using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocShapePayObject defines every mapped property.
/// </summary>
public class ViewDocShapePay : ViewDocShapePayObject
{
}
