/*
 * Executor-schedule entity over ProScheduleExecutorsObject collecting the ProExecutors rows that
 * point to it through IdScheduleExecutorsNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProScheduleExecutors : ProScheduleExecutorsObject
{
    public virtual ICollection<ProExecutors> ProExecutors { get; set; } = new List<ProExecutors>();

    public ProScheduleExecutors() 
        : base()
    {
    }
}
