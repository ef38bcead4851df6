using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentOrderPurchaseBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentOrderPurchaseBase : ViewDocDocumentOrderPurchaseBaseObject
{
}
