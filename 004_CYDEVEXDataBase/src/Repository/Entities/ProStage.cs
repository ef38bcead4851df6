/*
 * Stage entity over ProStageObject joined to project documents through DocDocumentProjectStage and
 * to activities through ProActivityStage; both collections start as empty lists.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProStage : ProStageObject
{
    public virtual ICollection<DocDocumentProjectStage> DocDocumentProjectStage { get; set; } = new List<DocDocumentProjectStage>();

    public virtual ICollection<ProActivityStage> ProActivityStage { get; set; } = new List<ProActivityStage>();

    public ProStage() 
        : base()
    {
    }
}
