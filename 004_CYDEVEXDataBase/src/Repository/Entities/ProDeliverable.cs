/*
 * Deliverable entity over ProDeliverableObject whose collection holds the
 * DocDocumentProjectDeliverable rows that reference it, starting as an empty list.
 */
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class ProDeliverable : ProDeliverableObject
{
    public virtual ICollection<DocDocumentProjectDeliverable> DocDocumentProjectDeliverable { get; set; } = new List<DocDocumentProjectDeliverable>();

    public ProDeliverable() 
        : base()
    {
    }
}
