/*
 * Carries one visit-fixed row as flat auto-properties with no logic: an integer key, audit fields,
 * a code, dates, and integer ids such as IdDocument, each followed by string properties that carry
 * the same prefix. Callers fill it by setting properties one at a time, and nothing checks or
 * links the values.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public partial class ViewCntVisitFixedBaseObject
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
    /// Declared non-nullable but initialised with null!, so a new instance holds null here until a
    /// caller sets it. The null-forgiving operator only silences the compiler warning.
    /// </summary>
    public string VisitFixedCode { get; set; } = null!;

    public DateTime DateDd { get; set; }

    public DateTime DateCreatedDd { get; set; }

    /// <summary>
    /// Nullable, so null stays distinct from a stored 0.
    /// </summary>
    public double? Horometer { get; set; }

    public int IdDocument { get; set; }

    public string DocDocumentDocumentCode { get; set; } = null!;

    public int DocDocumentDocumentNumber { get; set; }

    public int IdCatalogMaintenanceroutine { get; set; }

    public string CatCatalogMaintenanceroutineCatalogCode { get; set; } = null!;

    public bool? IsByJob { get; set; }

    public int? IdSettingsContract { get; set; }

    public double? Budget { get; set; }

    public int IdSettingProjection { get; set; }

    /// <summary>
    /// Declared string? and given null!, so it starts as null exactly as it would without the
    /// initializer. Read it with a null check.
    /// </summary>
    public string? VisitFixed { get; set; } = null!;

    public string? DocDocumentDocument { get; set; } = null!;

    public string? DocDocumentPrefix { get; set; } = null!;

    public string? DocDocumentIdentifier { get; set; } = null!;

    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null!;

    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null!;

    public string? MailReminder { get; set; } = null!;

    public string? CntSettingsContractSettingsContract { get; set; }

    public string CntSettingProjectionSettingProjectionCode { get; set; } = null!;

    public string? CntSettingProjectionSettingProjection { get; set; } = null!;

    public string? Cmm { get; set; }

    public string? Multicompany { get; set; } = null!;

}
