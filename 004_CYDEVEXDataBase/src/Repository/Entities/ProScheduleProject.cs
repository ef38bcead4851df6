using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.DataBase.Repository.Business;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProScheduleProject : ProScheduleProjectObject
{
    /// <summary>
    /// Project document this schedule belongs to.
    /// </summary>
    public virtual DocDocumentProject IdDocumentProjectNavigation { get; set; }

    public ProScheduleProject() 
        : base()
    {
    }
}
