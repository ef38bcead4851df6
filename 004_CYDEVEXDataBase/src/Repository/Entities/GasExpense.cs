/*
 * Expense header with an optional state, expense type, applicant and approving user. It owns its
 * detail lines and collects the technical reports that refer to it. The applicant and the approver
 * are separate SegUser references.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class GasExpense: GasExpenseObject
{
    public virtual DocStateTypeDocument? IdStateTypeDocumentNavigation { get; set; }

    public virtual GasTypeExpense? IdTypeExpenseNavigation { get; set; }

    public virtual SegUser? IdUserApproveNavigation { get; set; }

    public virtual SegUser? IdUserApplicantNavigation { get; set; }

    public virtual ICollection<GasDetailExpense> GasDetailExpense { get; set; } = new List<GasDetailExpense>();

    public virtual ICollection<OrtReportTechnical> OrtReportTechnical { get; set; } = new List<OrtReportTechnical>();
}
