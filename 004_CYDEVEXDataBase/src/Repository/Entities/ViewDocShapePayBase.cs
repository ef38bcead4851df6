using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocShapePayBaseObject defines every mapped property.
/// </summary>
public class ViewDocShapePayBase : ViewDocShapePayBaseObject
{
}
