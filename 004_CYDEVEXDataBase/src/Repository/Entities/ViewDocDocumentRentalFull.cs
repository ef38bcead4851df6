using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRentalFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRentalFull : ViewDocDocumentRentalFullObject
{
}
