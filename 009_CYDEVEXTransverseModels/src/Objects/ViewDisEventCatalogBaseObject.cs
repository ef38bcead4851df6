/*
 * Holds one event-catalog line as flat auto-properties with no logic. It carries audit fields, an
 * EquipmentAssistant flag, quantity and money values, the IdEvent and IdCatalog ids with their
 * code and text strings, and Observations.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewDisEventCatalogBaseObject
{
    public int Id { get; set; }

    public string? Uid { get; set; }

    public string? Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public bool EquipmentAssistant { get; set; }

    /// <summary>
    /// Amount, ValueUnitary and Total are nullable doubles stored separately, and nothing here
    /// computes Total. Setting Amount to 2 and ValueUnitary to 3.5 leaves Total at whatever it
    /// held, not 7.
    /// </summary>
    public double? Amount { get; set; }

    public double? ValueUnitary { get; set; }

    public double? Total { get; set; }

    public int IdEvent { get; set; }

    public string DisEventEventCode { get; set; } = null!;

    public string DisEventCode { get; set; } = null!;

    public int IdCatalog { get; set; }

    public string CatCatalogCatalogCode { get; set; } = null!;

    public string? EventCatalog { get; set; } = null!;

    public string? DisEventEvent { get; set; } = null!;

    public string? CatCatalogCatalog { get; set; } = null!;

    public string? CatCatalogCodeInventory { get; set; } = null!;

    public string? Observations { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;

}
