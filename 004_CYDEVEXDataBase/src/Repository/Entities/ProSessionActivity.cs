/*
 * Session entity over ProSessionActivityObject that ties a ProActivity, a ProExecutors and a
 * ProGroupSession through single references, and gathers the ProReportActivity rows pointing back
 * through IdSessionActivityNavigation.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProSessionActivity : ProSessionActivityObject
{
    public virtual ProActivity IdActivityNavigation { get; set; }

    public virtual ProExecutors IdExecutorsNavigation { get; set; }

    public virtual ProGroupSession IdGroupSessionNavigation { get; set; }

    public virtual ICollection<ProReportActivity> ProReportActivity { get; set; } = new List<ProReportActivity>();

    public ProSessionActivity() 
        : base()
    {
    }
}
