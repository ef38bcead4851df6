/*
 * Join entity over ProActivityExecutorObject assigning one ProExecutors to one ProActivity; both
 * sides list these rows in a ProActivityExecutor collection.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProActivityExecutor : ProActivityExecutorObject
{
    public virtual ProActivity IdActivityNavigation { get; set; }

    public virtual ProExecutors IdExecutorsNavigation { get; set; }

    public ProActivityExecutor() 
        : base()
    {
    }
}
