using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewCntTimeResponseObject defines every mapped property.
/// </summary>
public class ViewCntTimeResponse : ViewCntTimeResponseObject
{
}
