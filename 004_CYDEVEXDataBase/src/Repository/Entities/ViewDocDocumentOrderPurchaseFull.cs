using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentOrderPurchaseFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentOrderPurchaseFull : ViewDocDocumentOrderPurchaseFullObject
{
}
