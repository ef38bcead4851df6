using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentQuotationConditionObject defines every mapped property.
/// </summary>
public class ViewDocDocumentQuotationCondition : ViewDocDocumentQuotationConditionObject
{
}
