using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Contains the information that defines the DocDocumentLoan object.
/// </summary>
public class DocDocumentLoanObject
{
    /// <summary>
    /// Gets or sets the Id value.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the Uid value.
    /// </summary>
    public string Uid { get; set; }

    /// <summary>
    /// Gets or sets the Eid value.
    /// </summary>
    public string Eid { get; set; }

    /// <summary>
    /// Gets or sets the IdUserModifier value.
    /// </summary>
    public int IdUserModifier { get; set; }

    /// <summary>
    /// Gets or sets the IdUserCreator value.
    /// </summary>
    public int IdUserCreator { get; set; }

    /// <summary>
    /// Gets or sets the DateModification value.
    /// </summary>
    public DateTime DateModification { get; set; }

    /// <summary>
    /// Gets or sets the DateCreation value.
    /// </summary>
    public DateTime DateCreation { get; set; }

    /// <summary>
    /// Gets or sets the Active value.
    /// </summary>
    public bool Active { get; set; }

    /// <summary>
    /// Gets or sets the DocumentLoan value.
    /// </summary>
    public string DocumentLoan { get; set; } = null;

    /// <summary>
    /// Gets or sets the DateLoanDd value.
    /// </summary>
    public DateTime? DateLoanDd { get; set; }

    /// <summary>
    /// Gets or sets the DateCommitmentDd value.
    /// </summary>
    public DateTime? DateCommitmentDd { get; set; }

    /// <summary>
    /// Gets or sets the Grades value.
    /// </summary>
    public string Grades { get; set; }

    /// <summary>
    /// Gets or sets the IdUserDelivered value.
    /// </summary>
    public int IdUserDelivered { get; set; }

    /// <summary>
    /// Gets or sets the Cmm value.
    /// </summary>
    public string Cmm { get; set; }
}
