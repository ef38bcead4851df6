/*
 * Holds the same fields as ViewCatSupportActivityBaseObject plus columns copied flat from the
 * linked routine detail and job title, each named with that link's prefix. There is no inheritance
 * or conversion between the two classes, so a field added to one has to be added to the other by
 * hand.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatSupportActivityObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string SupportActivityCode { get; set; }
    public double Duration { get; set; }
    public int IdDetailMaintenanceroutine { get; set; }
    public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }
    /// <summary>
    /// The amounts are doubles while SegJobtitleValueHour below is a decimal?, so arithmetic that
    /// mixes them needs an explicit cast.
    /// </summary>
    public double CatDetailMaintenanceroutineAmountStandard { get; set; }
    public int CatDetailMaintenanceroutineOrder { get; set; }
    public double CatDetailMaintenanceroutineAmountTropicalized { get; set; }
    public int CatDetailMaintenanceroutineIdCatalog { get; set; }
    public int CatDetailMaintenanceroutineIdCatalogMaintenanceroutine { get; set; }
    public int CatDetailMaintenanceroutineIdTestCheckList { get; set; }
    public int CatDetailMaintenanceroutineIdSystem { get; set; }
    public int CatDetailMaintenanceroutineIdDetailMaintenanceroutineParent { get; set; }
    public string CatDetailMaintenanceroutineCmm { get; set; }
    public int IdJobtitle { get; set; }
    public string SegJobtitleJobtitleCode { get; set; }
    /// <summary>
    /// These three flags are nullable, so null stays distinct from false.
    /// </summary>
    public bool? SegJobtitleIsTechnical { get; set; }
    public bool? SegJobtitleIsCommercial { get; set; }
    public bool? SegJobtitleIsCoordinator { get; set; }
    /// <summary>
    /// Nullable decimal, so callers must deal with null before any arithmetic, for example through
    /// GetValueOrDefault().
    /// </summary>
    public decimal? SegJobtitleValueHour { get; set; }
    /// <summary>
    /// Unlike the three flags above, this is a plain bool, so an unset value reads as false.
    /// </summary>
    public bool SegJobtitleIsAdministrative { get; set; }
    public string SegJobtitleCmm { get; set; }
    public string Cmm { get; set; }
    public string SupportActivity {get;set;} = null;
    public string CatDetailMaintenanceroutineDetailMaintenanceroutine {get;set;} = null;
    public string SegJobtitleJobtitle {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
