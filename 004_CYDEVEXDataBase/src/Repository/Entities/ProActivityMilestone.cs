/*
 * Join entity over ProActivityMilestoneObject linking a ProActivity to a ProMilestone; both ends
 * keep a ProActivityMilestone collection of these rows.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProActivityMilestone : ProActivityMilestoneObject
{
    public virtual ProActivity IdActivityNavigation { get; set; }

    public virtual ProMilestone IdMilestoneNavigation { get; set; }

    public ProActivityMilestone() 
        : base()
    {
    }
}
