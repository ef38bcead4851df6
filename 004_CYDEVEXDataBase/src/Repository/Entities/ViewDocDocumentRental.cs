using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentRentalObject defines every mapped property.
/// </summary>
public class ViewDocDocumentRental : ViewDocDocumentRentalObject
{
}
