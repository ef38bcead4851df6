/*
 * Milestone entity over ProMilestoneObject belonging to one DocDocumentProject and joined to
 * activities through ProActivityMilestone rows, whose collection starts empty.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProMilestone : ProMilestoneObject
{
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }


    public virtual ICollection<ProActivityMilestone> ProActivityMilestone { get; set; } = new List<ProActivityMilestone>();

    public ProMilestone() 
        : base()
    {
    }
}
