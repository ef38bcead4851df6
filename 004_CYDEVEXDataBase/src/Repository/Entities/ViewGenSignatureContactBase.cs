using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSignatureContactBaseObject defines every mapped property.
/// </summary>
public class ViewGenSignatureContactBase : ViewGenSignatureContactBaseObject
{
}
