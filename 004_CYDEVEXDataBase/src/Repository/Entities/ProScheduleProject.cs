/*
 * Project-schedule entity over ProScheduleProjectObject holding a single reference to its
 * DocDocumentProject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProScheduleProject : ProScheduleProjectObject
{
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }

    public ProScheduleProject() 
        : base()
    {
    }
}
