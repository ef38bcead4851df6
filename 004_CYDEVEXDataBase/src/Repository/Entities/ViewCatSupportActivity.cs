using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCatSupportActivityObject defines every mapped property.
/// </summary>
public class ViewCatSupportActivity : ViewCatSupportActivityObject
{
}
