using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRentalBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRentalBase : ViewDocDocumentRentalBaseObject
{
}
