using System;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// Contains the information that defines the DocDocumentContract object.
/// </summary>
public class DocDocumentContractObject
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
    /// Gets or sets the DocumentContract value.
    /// </summary>
    public string DocumentContract { get; set; } = null;

    /// <summary>
    /// Gets or sets the TotalContract value.
    /// </summary>
    public decimal? TotalContract { get; set; }

    /// <summary>
    /// Gets or sets the Budget value.
    /// </summary>
    public decimal? Budget { get; set; }

    /// <summary>
    /// Gets or sets the DateStartDd value.
    /// </summary>
    public DateTime DateStartDd { get; set; }

    /// <summary>
    /// Gets or sets the DateEndDd value.
    /// </summary>
    public DateTime? DateEndDd { get; set; }

    /// <summary>
    /// Gets or sets the DaysCompliance value.
    /// </summary>
    public int? DaysCompliance { get; set; }

    /// <summary>
    /// Gets or sets the Conditions value.
    /// </summary>
    public string Conditions { get; set; }

    /// <summary>
    /// Gets or sets the Number value.
    /// </summary>
    public string Number { get; set; } = null;

    /// <summary>
    /// Gets or sets the IdPeriodContract value.
    /// </summary>
    public int IdPeriodContract { get; set; }

    /// <summary>
    /// Gets or sets the Cmm value.
    /// </summary>
    public string Cmm { get; set; }
}
