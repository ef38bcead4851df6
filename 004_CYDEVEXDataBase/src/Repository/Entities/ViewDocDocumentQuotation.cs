using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentQuotationObject defines every mapped property.
/// </summary>
public class ViewDocDocumentQuotation : ViewDocDocumentQuotationObject
{
}
