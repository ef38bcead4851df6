/*
 * Holds one fixed-visit row with its dates, optional horometer and budget, and the names and codes
 * of the document, routine, settings contract and setting projection it points to.
 * IdSettingsContract is nullable, while IdDocument, IdCatalogMaintenanceroutine and
 * IdSettingProjection are plain ints. Only the settings-contract link can therefore be absent; the
 * others read 0 when unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntVisitFixedBaseDTO
{
    public int Id { get; set; }
    public string? VisitFixed { get; set; } = null;
    public string VisitFixedCode { get; set; } = null!;
    public DateTime DateDd { get; set; }
    public DateTime DateCreatedDd { get; set; }
    public double? Horometer { get; set; }
    public int IdDocument { get; set; }
    public string? DocDocumentDocument { get; set; } = null;
    public string? DocDocumentPrefix { get; set; } = null;
    public string? DocDocumentIdentifier { get; set; } = null;
    public string DocDocumentDocumentCode { get; set; } = null!;
    public int DocDocumentDocumentNumber { get; set; }
    public int IdCatalogMaintenanceroutine { get; set; }
    public string? CatCatalogMaintenanceroutineCatalogMaintenanceroutine { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCatalogCode { get; set; } = null;
    public string? CatCatalogMaintenanceroutineCodeInventory { get; set; } = null;
    public bool? IsByJob { get; set; }
    public int? IdSettingsContract { get; set; }
    public string? CntSettingsContractSettingsContract { get; set; } = null;
    /// <summary>
    /// Budget is double? here, while the contract DTOs hold their budget as decimal?, so moving a
    /// value between them needs an explicit cast.
    /// </summary>
    public double? Budget { get; set; }
    public int IdSettingProjection { get; set; }
    public string? CntSettingProjectionSettingProjection { get; set; } = null;
    public string CntSettingProjectionSettingProjectionCode { get; set; } = null!;
    public string? MailReminder { get; set; } = null;
    public string? Cmm { get; set; } = null;
}
