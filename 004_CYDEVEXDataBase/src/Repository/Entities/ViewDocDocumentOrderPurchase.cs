using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentOrderPurchaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentOrderPurchase : ViewDocDocumentOrderPurchaseObject
{
}
