using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DisMethodDetectionObject defines every mapped property.
/// </summary>
public class DisMethodDetection : DisMethodDetectionObject
{
}
