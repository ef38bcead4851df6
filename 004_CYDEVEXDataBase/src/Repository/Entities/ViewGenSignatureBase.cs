using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSignatureBaseObject defines every mapped property.
/// </summary>
public class ViewGenSignatureBase : ViewGenSignatureBaseObject
{
}
