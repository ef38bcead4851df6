using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentLoanBaseObject defines every mapped property.
/// </summary>
public class ViewDocDocumentLoanBase : ViewDocDocumentLoanBaseObject
{
}
