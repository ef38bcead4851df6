/*
 * Cancellation-reason entity over OrtReasonCancellationObject shared by DocDocumentWorkorder and
 * OrtProgramming rows, each kept in its own collection that starts empty.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtReasonCancellation : OrtReasonCancellationObject
{
    public virtual ICollection<DocDocumentWorkorder> DocDocumentWorkorder { get; set; } = new List<DocDocumentWorkorder>();

    public virtual ICollection<OrtProgramming> OrtProgramming { get; set; } = new List<OrtProgramming>();

    public OrtReasonCancellation() 
        : base()
    {
    }
}
