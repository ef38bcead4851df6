using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentQuotationBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentQuotationBase : ViewDocDocumentQuotationBaseObject
{
}
