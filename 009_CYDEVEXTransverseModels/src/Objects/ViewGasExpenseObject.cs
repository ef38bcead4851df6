/*
 * Holds one flattened expense record with its expense type, approving user, applicant user and
 * document state spread out as prefixed columns, a wider form of ViewGasExpenseBaseObject. It has
 * no logic, so values go in and out only through auto-properties. The two password members carry
 * [JsonIgnore] from the System.Text.Json.Serialization namespace imported here. System.Text.Json
 * therefore neither writes them on serialization nor reads them on deserialization, and they stay
 * null unless code sets them directly.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGasExpenseObject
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

    public string GasTypeExpenseTypeExpenseCode { get; set; }

    public string GasTypeExpenseCmm { get; set; }

    public int IdUserApprove { get; set; }

    public string SegUserApproveUserCode { get; set; }

    /// <summary>
    /// Counters and the last-access dates are nullable, so an absent value stays null instead of
    /// reading 0 or DateTime.MinValue.
    /// </summary>
    public int? SegUserApproveAttemptsFailed { get; set; }

    public int? SegUserApproveNumberIncome { get; set; }

    public DateTime? SegUserApproveDateLastIncomeDh { get; set; }

    public DateTime? SegUserApproveDateTriedFailedDh { get; set; }

    /// <summary>
    /// The attribute binds only System.Text.Json; a serializer that does not honour this attribute
    /// would still include the value.
    /// </summary>
    [JsonIgnore]
    public string SegUserApprovePassword { get; set; }

    public string SegUserApproveName { get; set; }

    public string SegUserApproveProfession { get; set; }

    public string SegUserApproveAddress { get; set; }

    public string SegUserApprovePhone { get; set; }

    /// <summary>
    /// CostHour is decimal while PercentageCommission is double, so combining them needs an
    /// explicit cast.
    /// </summary>
    public decimal? SegUserApproveCostHour { get; set; }

    public double? SegUserApprovePercentageCommission { get; set; }

    /// <summary>
    /// These flags are bool?, so null is a third state next to true and false, whereas the flags
    /// below it default to false.
    /// </summary>
    public bool? SegUserApproveAccessAlive { get; set; }

    public bool? SegUserApproveChangePassword { get; set; }

    public DateTime? SegUserApproveDateLastChangePasswordDh { get; set; }

    public bool SegUserApproveApplySurcharge { get; set; }

    public bool SegUserApproveSex { get; set; }

    public int SegUserApproveIdProfile { get; set; }

    public int SegUserApproveIdJobtitle { get; set; }

    public int SegUserApproveIdGroup { get; set; }

    public int SegUserApproveIdZone { get; set; }

    public string SegUserApproveIdentification { get; set; }

    /// <summary>
    /// This member is separate from IdUserApprove; no code here relates the two values.
    /// </summary>
    public int SegUserApproveIdUser { get; set; }

    public bool SegUserApproveEnabled { get; set; }

    public string SegUserApproveIdDevice { get; set; }

    public string SegUserApproveCmm { get; set; }

    /// <summary>
    /// The applicant block mirrors the approver block member for member, including the ignored
    /// password.
    /// </summary>
    public int IdUserApplicant { get; set; }

    public string SegUserApplicantUserCode { get; set; }

    public int? SegUserApplicantAttemptsFailed { get; set; }

    public int? SegUserApplicantNumberIncome { get; set; }

    public DateTime? SegUserApplicantDateLastIncomeDh { get; set; }

    public DateTime? SegUserApplicantDateTriedFailedDh { get; set; }

    [JsonIgnore]
    public string SegUserApplicantPassword { get; set; }

    public string SegUserApplicantName { get; set; }

    public string SegUserApplicantProfession { get; set; }

    public string SegUserApplicantAddress { get; set; }

    public string SegUserApplicantPhone { get; set; }

    public decimal? SegUserApplicantCostHour { get; set; }

    public double? SegUserApplicantPercentageCommission { get; set; }

    public bool? SegUserApplicantAccessAlive { get; set; }

    public bool? SegUserApplicantChangePassword { get; set; }

    public DateTime? SegUserApplicantDateLastChangePasswordDh { get; set; }

    public bool SegUserApplicantApplySurcharge { get; set; }

    public bool SegUserApplicantSex { get; set; }

    public int SegUserApplicantIdProfile { get; set; }

    public int SegUserApplicantIdJobtitle { get; set; }

    public int SegUserApplicantIdGroup { get; set; }

    public int SegUserApplicantIdZone { get; set; }

    public string SegUserApplicantIdentification { get; set; }

    /// <summary>
    /// This member is separate from IdUserApplicant, just as in the approver block.
    /// </summary>
    public int SegUserApplicantIdUser { get; set; }

    public bool SegUserApplicantEnabled { get; set; }

    public string SegUserApplicantIdDevice { get; set; }

    public string SegUserApplicantCmm { get; set; }

    /// <summary>
    /// Start of the document-state columns; the flags are non-nullable and read false when unset.
    /// </summary>
    public int IdStateTypeDocument { get; set; }

    public string DocStateTypeDocumentStateTypeDocumentCode { get; set; }

    public bool DocStateTypeDocumentAffectsIndicator { get; set; }

    public bool DocStateTypeDocumentEditDocument { get; set; }

    public int DocStateTypeDocumentOrder { get; set; }

    public bool DocStateTypeDocumentCanReturn { get; set; }

    public bool DocStateTypeDocumentAffectsInventory { get; set; }

    public int DocStateTypeDocumentIdTypeDocument { get; set; }

    public string DocStateTypeDocumentDescription { get; set; }

    public bool DocStateTypeDocumentObservationsMandatory { get; set; }

    public bool DocStateTypeDocumentReasonMandatory { get; set; }

    public string DocStateTypeDocumentCmm { get; set; }

    public string Cmm { get; set; }

    public string Expense { get; set; } = null;

    public string Concept { get; set; } = null;

    public string GasTypeExpenseTypeExpense { get; set; } = null;

    public string SegUserApproveUser { get; set; } = null;

    /// <summary>
    /// The email strings for both users start null until set.
    /// </summary>
    public string SegUserApproveEmail { get; set; } = null;

    public string SegUserApplicantUser { get; set; } = null;

    public string SegUserApplicantEmail { get; set; } = null;

    public string DocStateTypeDocumentStateTypeDocument { get; set; } = null;

    /// <summary>
    /// Color is plain text, and the class applies no format check.
    /// </summary>
    public string DocStateTypeDocumentColor { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
