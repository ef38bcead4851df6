using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

/// <summary>
/// The loan document's own row; no configuration maps it, so the context maps it by convention.
/// </summary>
public class DocDocumentLoan : DocDocumentLoanObject
{
}
