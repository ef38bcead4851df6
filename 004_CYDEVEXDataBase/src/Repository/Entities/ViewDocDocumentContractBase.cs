using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentContractBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentContractBase : ViewDocDocumentContractBaseObject
{
}
