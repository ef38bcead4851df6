/*
 * Holds one loan record as flat auto-properties with no behaviour. Its own columns come first,
 * then a DocDocumentLoan block with the document's code, number, amounts and dates, where each
 * related record appears only as an Id plus a code string, and each user group adds an
 * Identification. Strings declared non-nullable start as null through the null! initialiser. The
 * closing nullable block starts null too. The class has no password property and no JSON
 * attribute.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentLoanBaseObject
{
    /// <summary>
    /// Id, the user ids and the two audit dates are value types, so an unfilled instance holds 0
    /// and DateTime.MinValue rather than null.
    /// </summary>
    public int Id { get; set; }
    public string? Uid { get; set; }
    public string Eid { get; set; } = null!;
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// Both loan dates are nullable, unlike the DocDocumentLoan dates below, which read as
    /// DateTime.MinValue when unset.
    /// </summary>
    public DateTime? DateLoanDd { get; set; }
    public DateTime? DateCommitmentDd { get; set; }
    /// <summary>
    /// Grades is declared non-nullable, but the null! initialiser leaves it null on a new instance.
    /// </summary>
    public string Grades { get; set; } = null!;
    /// <summary>
    /// IdUserDelivered is paired with the SegUserDelivered code and identification that follow. The
    /// SegUserDeliveredUser string sits in the nullable block.
    /// </summary>
    public int IdUserDelivered { get; set; }
    public string SegUserDeliveredUserCode { get; set; } = null!;
    public string SegUserDeliveredIdentification { get; set; } = null!;
    public string Cmm { get; set; } = null!;
    public string DocDocumentLoanDocumentCode { get; set; } = null!;
    public int DocDocumentLoanDocumentNumber { get; set; }
    /// <summary>
    /// The amounts are doubles, which store binary fractions, so comparing computed and stored
    /// values for exact equality can fail.
    /// </summary>
    public double DocDocumentLoanSubtotal { get; set; }
    public double DocDocumentLoanDiscount { get; set; }
    public double DocDocumentLoanIva { get; set; }
    public double DocDocumentLoanTotal { get; set; }
    public double DocDocumentLoanCost { get; set; }
    public double DocDocumentLoanCosteffectiveness { get; set; }
    public double DocDocumentLoanTrm { get; set; }
    public DateTime DocDocumentLoanDateDh { get; set; }
    public DateTime DocDocumentLoanDateSuggestedDh { get; set; }
    public DateTime DocDocumentLoanDateClosingDd { get; set; }
    public DateTime DocDocumentLoanDateLimitDh { get; set; }
    /// <summary>
    /// From here each related record is an Id followed only by its code, for example IdCurrency
    /// with GenCurrencyCurrencyCode. The textual counterparts sit in the nullable block.
    /// </summary>
    public int DocDocumentLoanIdSubtypeDocument { get; set; }
    public string DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public int DocDocumentLoanIdThirdClient { get; set; }
    public string DocDocumentLoanTerThirdClientThirdCode { get; set; } = null!;
    public int DocDocumentLoanIdDocument { get; set; }
    public string DocDocumentLoanDocDocumentParentDocumentCode { get; set; } = null!;
    public int DocDocumentLoanDocDocumentParentDocumentNumber { get; set; }
    public int DocDocumentLoanIdThirdSupplier { get; set; }
    public string DocDocumentLoanTerThirdSupplierThirdCode { get; set; } = null!;
    public int DocDocumentLoanIdPriorityDocument { get; set; }
    public string DocDocumentLoanDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
    public int DocDocumentLoanIdCurrency { get; set; }
    public string DocDocumentLoanGenCurrencyCurrencyCode { get; set; } = null!;
    public int DocDocumentLoanIdStateTypeDocument { get; set; }
    public string DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
    public int DocDocumentLoanIdReasonstate { get; set; }
    public string DocDocumentLoanDocReasonstateReasonstateCode { get; set; } = null!;
    /// <summary>
    /// The two user groups each add an Identification string beside the code, unlike the other
    /// related records.
    /// </summary>
    public int DocDocumentLoanIdUserAssigned { get; set; }
    public string DocDocumentLoanSegUserAssignedUserCode { get; set; } = null!;
    public string DocDocumentLoanSegUserAssignedIdentification { get; set; } = null!;
    public int DocDocumentLoanIdUserInUse { get; set; }
    public string DocDocumentLoanSegUserInUseUserCode { get; set; } = null!;
    public string DocDocumentLoanSegUserInUseIdentification { get; set; } = null!;

    /// <summary>
    /// Every property from here on is a nullable string that starts null, so each reader must
    /// handle null.
    /// </summary>
    public string? DocumentLoan { get; set; } = null;
    public string? SegUserDeliveredUser { get; set; } = null;
    public string? DocDocumentLoanPrefix { get; set; } = null;
    public string? DocDocumentLoanDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentLoanDocSubtypeDocumentPrefix { get; set; } = null;
    public string? DocDocumentLoanTerThirdClientThird { get; set; } = null;
    public string? DocDocumentLoanTerThirdClientThirdNit { get; set; } = null;
    public string? DocDocumentLoanDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentLoanDocDocumentParentPrefix { get; set; } = null;
    public string? DocDocumentLoanDocDocumentParentIdentifier { get; set; } = null;
    public string? DocDocumentLoanTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentLoanTerThirdSupplierThirdNit { get; set; } = null;
    public string? DocDocumentLoanDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string? DocDocumentLoanGenCurrencyCurrency { get; set; } = null;
    public string? DocDocumentLoanDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string? DocDocumentLoanDocReasonstateReasonstate { get; set; } = null;
    public string? DocDocumentLoanSegUserAssignedUser { get; set; } = null;
    public string? DocDocumentLoanSegUserInUseUser { get; set; } = null;
    /// <summary>
    /// DocDocumentLoanIdentifier is a string separate from DocDocumentLoanDocumentNumber, and
    /// nothing in the class derives one from the other.
    /// </summary>
    public string? DocDocumentLoanIdentifier { get; set; } = null;
    public string? Multicompany { get; set; } = null;
}
