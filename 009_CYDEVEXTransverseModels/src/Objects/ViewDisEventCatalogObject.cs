/*
 * Keeps every property of ViewDisEventCatalogBaseObject and adds DisEvent-prefixed copies of event
 * fields such as dates, flags, ids and EventType. It also adds CatCatalog-prefixed catalog fields
 * such as sale price, lead time, flags, ids and description. It is a plain property bag: prefixed
 * ids such as DisEventIdEquipment are just ints, and nothing keeps them in step with IdEvent or
 * IdCatalog.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewDisEventCatalogObject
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

    public double? Amount { get; set; }

    public double? ValueUnitary { get; set; }

    public double? Total { get; set; }

    public int IdEvent { get; set; }

    public string DisEventEventCode { get; set; } = null!;

    /// <summary>
    /// DisEventDurationHh is a DateTime, like DisEventDateHourStartDd. C# defines subtraction
    /// between two DateTime values but not addition, so combining them takes a conversion by the
    /// caller.
    /// </summary>
    public DateTime DisEventDateHourStartDd { get; set; }

    public DateTime DisEventDurationHh { get; set; }

    public bool DisEventAffectsProduction { get; set; }

    public string DisEventGrades { get; set; } = null!;

    public int DisEventIdEquipment { get; set; }

    public int DisEventIdReasonEvent { get; set; }

    public int DisEventIdUser { get; set; }

    public int DisEventIdStateEquipment { get; set; }

    public int DisEventIdFailure { get; set; }

    public int DisEventIdFailureCause { get; set; }

    public int DisEventIdMethodDetection { get; set; }

    public DateTime DisEventDateHourDearDh { get; set; }

    public int DisEventEventType { get; set; }

    public bool DisEventAffectsClient { get; set; }

    public int DisEventIdStateEvent { get; set; }

    public string DisEventCode { get; set; } = null!;

    public string? DisEventCmm { get; set; }

    public int IdCatalog { get; set; }

    public string CatCatalogCatalogCode { get; set; } = null!;

    /// <summary>
    /// This is decimal? beside the double? line amounts above, so comparing a line value with the
    /// sale price needs an explicit cast.
    /// </summary>
    public decimal? CatCatalogPriceSale { get; set; }

    public int? CatCatalogTimeLead { get; set; }

    public bool CatCatalogIsNational { get; set; }

    public int CatCatalogIdFamily { get; set; }

    public int CatCatalogIdSubtypeCatalog { get; set; }

    public int CatCatalogIdUnit { get; set; }

    public int CatCatalogIdTax { get; set; }

    public bool CatCatalogBlockPayfor { get; set; }

    public string? CatCatalogCmm { get; set; }

    public string? EventCatalog { get; set; } = null!;

    public string? DisEventEvent { get; set; } = null!;

    public string? CatCatalogCatalog { get; set; } = null!;

    public string? CatCatalogCodeInventory { get; set; } = null!;

    public string? CatCatalogDescription { get; set; } = null!;

    /// <summary>
    /// This string? starts as null with or without null!, so callers reading Observations must
    /// allow for null.
    /// </summary>
    public string? Observations { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;

}
