using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatReplacementObject defines every mapped property.
/// </summary>
public class ViewCatReplacement : ViewCatReplacementObject
{
}
