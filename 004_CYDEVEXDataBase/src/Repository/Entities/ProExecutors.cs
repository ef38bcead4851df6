/*
 * Executor entity over ProExecutorsObject that references a user, an executor schedule and a
 * scheduled job, and collects the project-document links, activity assignments, files, reports and
 * sessions in which the executor appears.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProExecutors : ProExecutorsObject
{
    public virtual ProScheduleExecutors IdScheduleExecutorsNavigation { get; set; }

    public virtual ProScheduleJob IdScheduleJobNavigation { get; set; }

    public virtual SegUser IdUserNavigation { get; set; }

    public virtual ICollection<DocDocumentProjectExecutors> DocDocumentProjectExecutors { get; set; } = new List<DocDocumentProjectExecutors>();


    /// <summary>
    /// ProActivityExecutor is the join to ProActivity, while ProReportActivity and
    /// ProSessionActivity point back directly through IdExecutorsNavigation.
    /// </summary>
    public virtual ICollection<ProActivityExecutor> ProActivityExecutor { get; set; } = new List<ProActivityExecutor>();

    public virtual ICollection<ProExecutorsFile> ProExecutorsFile { get; set; } = new List<ProExecutorsFile>();

    public virtual ICollection<ProReportActivity> ProReportActivity { get; set; } = new List<ProReportActivity>();

    public virtual ICollection<ProSessionActivity> ProSessionActivity { get; set; } = new List<ProSessionActivity>();

    public ProExecutors() 
        : base()
    {
    }
}
