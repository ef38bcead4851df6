using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDisMethodDetectionObject defines every mapped property.
/// </summary>
public class ViewDisMethodDetection : ViewDisMethodDetectionObject
{
}
