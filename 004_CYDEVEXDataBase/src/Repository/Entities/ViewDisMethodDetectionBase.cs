using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisMethodDetectionBaseObject defines every mapped property.
/// </summary>
public class ViewDisMethodDetectionBase : ViewDisMethodDetectionBaseObject
{
}
