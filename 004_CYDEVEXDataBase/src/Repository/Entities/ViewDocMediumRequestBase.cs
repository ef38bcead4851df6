using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocMediumRequestBaseObject defines every mapped property.
/// </summary>
public class ViewDocMediumRequestBase : ViewDocMediumRequestBaseObject
{
}
