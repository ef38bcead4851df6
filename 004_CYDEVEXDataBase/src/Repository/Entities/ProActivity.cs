/*
 * Activity entity over ProActivityObject at the centre of several join entities: executors,
 * stages, milestones and physical resources each link in through their own ProActivity rows, while
 * reports and sessions reference it directly.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProActivity : ProActivityObject
{
    public virtual ICollection<ProActivityExecutor> ProActivityExecutor { get; set; } = new List<ProActivityExecutor>();

    public virtual ICollection<ProActivityStage> ProActivityStage { get; set; } = new List<ProActivityStage>();

    public virtual ICollection<ProActivityMilestone> ProActivityMilestone { get; set; } = new List<ProActivityMilestone>();

    public virtual ICollection<ProActivityResourcePhysical> ProActivityResourcePhysical { get; set; } = new List<ProActivityResourcePhysical>();

    /// <summary>
    /// ProReportActivity and ProSessionActivity rows also name a ProExecutors, so an activity's
    /// reports and sessions can be split per executor.
    /// </summary>
    public virtual ICollection<ProReportActivity> ProReportActivity { get; set; } = new List<ProReportActivity>();

    public virtual ICollection<ProSessionActivity> ProSessionActivity { get; set; } = new List<ProSessionActivity>();

    public ProActivity() 
        : base()
    {
    }
}
