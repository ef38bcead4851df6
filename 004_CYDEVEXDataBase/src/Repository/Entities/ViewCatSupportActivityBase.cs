using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSupportActivityBaseObject defines every mapped property.
/// </summary>
public class ViewCatSupportActivityBase : ViewCatSupportActivityBaseObject
{
}
