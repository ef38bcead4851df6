using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntTimeResponseBaseObject defines every mapped property.
/// </summary>
public class ViewCntTimeResponseBase : ViewCntTimeResponseBaseObject
{
}
