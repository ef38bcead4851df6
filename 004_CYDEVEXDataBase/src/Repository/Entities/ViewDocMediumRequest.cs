using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocMediumRequestObject defines every mapped property.
/// </summary>
public class ViewDocMediumRequest : ViewDocMediumRequestObject
{
}
