/*
 * Holds a smaller set of the properties found in ViewCntVisitFixedCatalogObject: audit fields,
 * Amount and Price, the IdVisitFixed and IdCatalog ids with their code strings, and nullable text
 * fields. It is a plain property bag with no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewCntVisitFixedCatalogBaseObject
{
    public int Id { get; set; }

    public string? Uid { get; set; }

    public string? Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// Amount and Price are non-nullable doubles, so an unset instance reports 0 for both rather
    /// than an absence.
    /// </summary>
    public double Amount { get; set; }

    public double Price { get; set; }

    public int IdVisitFixed { get; set; }

    public string CntVisitFixedVisitFixedCode { get; set; } = null!;

    public int IdCatalog { get; set; }

    public string CatCatalogCatalogCode { get; set; } = null!;

    public string? VisitFixedCatalog { get; set; } = null!;

    public string? CntVisitFixedVisitFixed { get; set; } = null!;

    public string? CatCatalogCatalog { get; set; } = null!;

    public string? CatCatalogCodeInventory { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;
}
