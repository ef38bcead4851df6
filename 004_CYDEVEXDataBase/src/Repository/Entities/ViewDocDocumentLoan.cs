using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// Adds no members, so ViewDocDocumentLoanObject defines every mapped property.
/// </summary>
public class ViewDocDocumentLoan : ViewDocDocumentLoanObject
{
}
