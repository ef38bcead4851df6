using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatTypeReplacementObject defines every mapped property.
/// </summary>
public class ViewCatTypeReplacement : ViewCatTypeReplacementObject
{
}
