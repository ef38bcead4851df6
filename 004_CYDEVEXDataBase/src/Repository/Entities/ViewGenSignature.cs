using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSignatureObject defines every mapped property.
/// </summary>
public class ViewGenSignature : ViewGenSignatureObject
{
}
