/*
 * Join entity over ProExecutorsFileObject attaching one GenFile to one ProExecutors, listed on the
 * executor side in ProExecutorsFile.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProExecutorsFile : ProExecutorsFileObject
{
    public virtual GenFile IdFileNavigation { get; set; }

    public virtual ProExecutors IdExecutorsNavigation { get; set; }

    public ProExecutorsFile() 
        : base()
    {
    }
}
