using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentQuotationConditionBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentQuotationConditionBase : ViewDocDocumentQuotationConditionBaseObject
{
}
