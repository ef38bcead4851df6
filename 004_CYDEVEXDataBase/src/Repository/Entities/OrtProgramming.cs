/*
 * Programming entity over OrtProgrammingObject referencing a catalog activity, a document, a
 * cancellation reason, a technical report, a support item, a programming type and a user, and
 * linking to other OrtProgramming rows through two separate self-references.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public partial class OrtProgramming : OrtProgrammingObject
{
    public virtual CatCatalogActivity IdCatalogActivityNavigation { get; set; }

    public virtual DocDocument IdDocumentNavigation { get; set; }

    public virtual OrtReasonCancellation IdReasonCancellationNavigation { get; set; }

    /// <summary>
    /// Two self-references coexist: IdProgrammingGroupNavigation pairs with
    /// InverseIdProgrammingGroupNavigation and IdProgrammingNavigation with
    /// InverseIdProgrammingNavigation, so a row can belong to a group and point to another
    /// programming independently.
    /// </summary>
    public virtual OrtProgramming IdProgrammingGroupNavigation { get; set; }

    public virtual OrtProgramming IdProgrammingNavigation { get; set; }

    public virtual OrtReportTechnical IdReportTechnicalNavigation { get; set; }

    public virtual DocSupportItemDocument IdSupportItemDocumentNavigation { get; set; }

    public virtual OrtTypeProgramming IdTypeProgrammingNavigation { get; set; }

    public virtual SegUser IdUserNavigation { get; set; }

    public virtual ICollection<OrtProgramming> InverseIdProgrammingGroupNavigation { get; set; } = new List<OrtProgramming>();

    public virtual ICollection<OrtProgramming> InverseIdProgrammingNavigation { get; set; } = new List<OrtProgramming>();

    public OrtProgramming() 
        : base()
    {
    }
}
