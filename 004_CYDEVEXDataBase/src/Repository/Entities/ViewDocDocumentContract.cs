using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentContractObject defines every mapped property.
/// </summary>
public class ViewDocDocumentContract : ViewDocDocumentContractObject
{
}
