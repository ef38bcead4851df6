using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so DocDocumentRentalObject defines every mapped property.
/// </summary>
public class DocDocumentRental : DocDocumentRentalObject
{
}
