/*
 * Report entity over RepReportObject that hangs off one GuiFunctionality and collects the fields,
 * indicators, options and data origins that reference it, plus mail shipments and category links.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class RepReport : RepReportObject
{
    public virtual GuiFunctionality IdFunctionalityNavigation { get; set; }

    public virtual ICollection<GenShipmentMail> GenShipmentMail { get; set; } = new List<GenShipmentMail>();

    public virtual ICollection<RepFieldReport> RepFieldReport { get; set; } = new List<RepFieldReport>();

    public virtual ICollection<RepIndicator> RepIndicator { get; set; } = new List<RepIndicator>();

    public virtual ICollection<RepOptionReport> RepOptionReport { get; set; } = new List<RepOptionReport>();

    public virtual ICollection<RepOriginData> RepOriginData { get; set; } = new List<RepOriginData>();

    /// <summary>
    /// Categories attach through RepReportCategory rather than directly, so one report can belong
    /// to several RepCategory entries.
    /// </summary>
    public virtual ICollection<RepReportCategory> RepReportCategory { get; set; } = new List<RepReportCategory>();

    public RepReport() 
        : base()
    {
    }
}
