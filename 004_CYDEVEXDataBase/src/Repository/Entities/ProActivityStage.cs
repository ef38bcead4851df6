/*
 * Join entity over ProActivityStageObject placing a ProActivity in a ProStage; each side lists
 * these rows in its own collection.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProActivityStage : ProActivityStageObject
{
    public virtual ProActivity IdActivityNavigation { get; set; }

    public virtual ProStage IdStageNavigation { get; set; }

    public ProActivityStage() 
        : base()
    {
    }
}
