using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentQuotationFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentQuotationFull : ViewDocDocumentQuotationFullObject
{
}
