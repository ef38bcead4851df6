/*
 * Activity-report entity over ProReportActivityObject with four single references, to a
 * ProActivity, a ProExecutors, a ProSessionActivity and a TerBranch; it declares no collections.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProReportActivity : ProReportActivityObject
{
    public virtual ProActivity IdActivityNavigation { get; set; }

    public virtual ProExecutors IdExecutorsNavigation { get; set; }

    public virtual ProSessionActivity IdSessionActivityNavigation { get; set; }

    public virtual TerBranch IdBranchNavigation { get; set; }

    public ProReportActivity() 
        : base()
    {
    }
}
