/*
 * Job-schedule entity over ProScheduleJobObject collecting the ProExecutors rows that reference it
 * through IdScheduleJobNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProScheduleJob : ProScheduleJobObject
{
    public virtual ICollection<ProExecutors> ProExecutors { get; set; } = new List<ProExecutors>();

    public ProScheduleJob() 
        : base()
    {
    }
}
