/*
 * Holds one flat record with no behavior: audit fields, a code, a double Duration, the id and code
 * of one routine detail and of one job title, a Cmm string and four display strings.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewCatSupportActivityBaseObject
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
    /// <summary>
    /// Duration is a double, so fractional values are kept as given; no range check is done here.
    /// </summary>
    public double Duration { get; set; }
    public int IdDetailMaintenanceroutine { get; set; }
    public string CatDetailMaintenanceroutineDetailMaintenanceroutineCode { get; set; }
    public int IdJobtitle { get; set; }
    public string SegJobtitleJobtitleCode { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// The explicit null gives the same value a string auto-property would have without it.
    /// </summary>
    public string SupportActivity {get;set;} = null;
    public string CatDetailMaintenanceroutineDetailMaintenanceroutine {get;set;} = null;
    public string SegJobtitleJobtitle {get;set;} = null;
    public string Multicompany {get;set;} = null;

}
