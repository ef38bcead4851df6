/*
 * Holds a short form of an expense record: the shared audit columns, the expense's own fields, and
 * for the expense type, approving user, applicant user and state only an id plus a code or
 * identification. ViewGasExpenseObject carries the same core members with many more columns for
 * each related record.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGasExpenseBaseObject
{
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    public string ExpenseCode { get; set; }

    public int Number { get; set; }

    public DateTime DateDd { get; set; }

    public int Days { get; set; }

    public double Value { get; set; }

    public bool Consigned { get; set; }

    public int IdTypeExpense { get; set; }

    /// <summary>
    /// Each related record appears here only as its id plus a code; the fuller columns exist only
    /// on ViewGasExpenseObject.
    /// </summary>
    public string GasTypeExpenseTypeExpenseCode { get; set; }

    public int IdUserApprove { get; set; }

    public string SegUserApproveUserCode { get; set; }
    
    /// <summary>
    /// Identification sits next to the user code for both the approving and the applicant user.
    /// </summary>
    public string SegUserApproveIdentification { get; set; }

    public int IdUserApplicant { get; set; }

    public string SegUserApplicantUserCode { get; set; }
    
    public string SegUserApplicantIdentification { get; set; }

    public int IdStateTypeDocument { get; set; }

    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public string Cmm { get; set; }

    /// <summary>
    /// These strings start null, as the uninitialized ones above do, until code sets them.
    /// </summary>
    public string Expense { get; set; } = null;

    public string Concept { get; set; } = null;

    public string GasTypeExpenseTypeExpense { get; set; } = null;

    public string SegUserApproveUser { get; set; } = null;

    public string SegUserApplicantUser { get; set; } = null;

    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
