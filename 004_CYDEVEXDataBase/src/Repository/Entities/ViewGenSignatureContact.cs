using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewGenSignatureContactObject defines every mapped property.
/// </summary>
public class ViewGenSignatureContact : ViewGenSignatureContactObject
{
}
