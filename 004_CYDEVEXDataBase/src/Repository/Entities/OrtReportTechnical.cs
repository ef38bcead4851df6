/*
 * Technical-report entity over OrtReportTechnicalObject that references an attention channel, a
 * document expense and a GasExpense, and gathers the comments, document items, pending documents,
 * traceability entries, programmings and failures attached to it.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtReportTechnical : OrtReportTechnicalObject
{
    public virtual OrtChannelAttention IdChannelAttentionNavigation { get; set; }

    public virtual DocDocumentExpense IdDocumentExpenseNavigation { get; set; }

    public virtual GasExpense IdExpenseNavigation { get; set; }

    public virtual ICollection<DocDocumentComment> DocDocumentComment { get; set; } = new List<DocDocumentComment>();

    public virtual ICollection<DocItemDocument> DocItemDocument { get; set; } = new List<DocItemDocument>();

    public virtual ICollection<DocPendingDocument> DocPendingDocument { get; set; } = new List<DocPendingDocument>();

    public virtual ICollection<EquTraceability> EquTraceability { get; set; } = new List<EquTraceability>();

    public virtual ICollection<OrtProgramming> OrtProgramming { get; set; } = new List<OrtProgramming>();

    /// <summary>
    /// Each OrtReportTechnicalFailure row names its failure, cause and effect through three
    /// separate EquFailure references.
    /// </summary>
    public virtual ICollection<OrtReportTechnicalFailure> OrtReportTechnicalFailure { get; set; } = new List<OrtReportTechnicalFailure>();

    public OrtReportTechnical() 
        : base()
    {
    }
}
