using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentContractFullObject defines every mapped property.
/// </summary>
public class ViewDocDocumentContractFull : ViewDocDocumentContractFullObject
{
}
