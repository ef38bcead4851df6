/*
 * Job-title entity over SegJobtitleObject that many records hang off: support activities, fees,
 * commissions, tasks, job-title activities, job-title mail shipments and users, each in a
 * collection that starts empty.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class SegJobtitle : SegJobtitleObject
{
    public virtual ICollection<CatSupportActivity> CatSupportActivity { get; set; } = new List<CatSupportActivity>();

    public virtual ICollection<CatFee> CatFee { get; set; } = new List<CatFee>();

    public virtual ICollection<ComCommission> ComCommission { get; set; } = new List<ComCommission>();

    public virtual ICollection<DocTask> DocTask { get; set; } = new List<DocTask>();

    public virtual ICollection<SegJobtitleActivity> SegJobtitleActivity { get; set; } = new List<SegJobtitleActivity>();

    public virtual ICollection<SegJobtitleShipmentMail> SegJobtitleShipmentMail { get; set; } = new List<SegJobtitleShipmentMail>();

    /// <summary>
    /// SegUser rows are also collected by SegGroup, so the same users are reachable from both a
    /// group and a job title.
    /// </summary>
    public virtual ICollection<SegUser> SegUser { get; set; } = new List<SegUser>();

    public SegJobtitle() 
        : base()
    {
    }
}
