/*
 * Holds one requisition record as a flat set of settable properties with no logic, validation or
 * methods of its own. The record's own fields come first. The fields prefixed
 * DocDocumentRequisition follow: money amounts, dates, and pairs of an integer id with the code
 * string of the same related item. The nullable display strings come last. Nothing ties the
 * members together, so a caller must fill each id and its matching code or text consistently.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;
public class ViewDocDocumentRequisitionBaseObject
{
    /// <summary>
    /// Value-type members such as this one read as 0, false or DateTime.MinValue when they are
    /// never assigned, so an unset field looks the same as a real zero.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// String members declared without an initializer start as null, the same as the ones further
    /// down that state it explicitly.
    /// </summary>
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// An unassigned DateTime here is DateTime.MinValue with Kind Unspecified, and nothing in this
    /// type sets or checks the Kind.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    public string PhoneDelivery { get; set; }
    public string AddressDelivery { get; set; }
    public string Subject { get; set; }
    public string Observations { get; set; }
    public string Applicant { get; set; }
    public int IdBranch { get; set; }
    /// <summary>
    /// The branch code is stored next to IdBranch, and the class does not check that the two refer
    /// to the same branch.
    /// </summary>
    public string TerBranchBranchCode { get; set; }
    public string Cmm { get; set; }
    /// <summary>
    /// The document code and number form a pair that the class stores independently of each other.
    /// </summary>
    public string DocDocumentRequisitionDocumentCode { get; set; }
    public int DocDocumentRequisitionDocumentNumber { get; set; }
    public double DocDocumentRequisitionSubtotal { get; set; }
    public double DocDocumentRequisitionDiscount { get; set; }
    public double DocDocumentRequisitionIva { get; set; }
    public double DocDocumentRequisitionTotal { get; set; }
    public double DocDocumentRequisitionCost { get; set; }
    public double DocDocumentRequisitionCosteffectiveness { get; set; }
    public double DocDocumentRequisitionTrm { get; set; }
    public DateTime DocDocumentRequisitionDateDh { get; set; }
    public DateTime DocDocumentRequisitionDateSuggestedDh { get; set; }
    public DateTime DocDocumentRequisitionDateClosingDd { get; set; }
    public DateTime DocDocumentRequisitionDateLimitDh { get; set; }
    /// <summary>
    /// From here each integer id is followed by the code string of the related item, for example
    /// IdThirdClient with TerThirdClientThirdCode.
    /// </summary>
    public int DocDocumentRequisitionIdSubtypeDocument { get; set; }
    public string DocDocumentRequisitionDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public int DocDocumentRequisitionIdThirdClient { get; set; }
    public string DocDocumentRequisitionTerThirdClientThirdCode { get; set; }
    public int DocDocumentRequisitionIdDocument { get; set; }
    public string DocDocumentRequisitionDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentRequisitionDocDocumentParentDocumentNumber { get; set; }
    public int DocDocumentRequisitionIdThirdSupplier { get; set; }
    public string DocDocumentRequisitionTerThirdSupplierThirdCode { get; set; }
    public int DocDocumentRequisitionIdPriorityDocument { get; set; }
    public string DocDocumentRequisitionDocPriorityDocumentPriorityDocumentCode { get; set; }
    public int DocDocumentRequisitionIdCurrency { get; set; }
    public string DocDocumentRequisitionGenCurrencyCurrencyCode { get; set; }
    public int DocDocumentRequisitionIdStateTypeDocument { get; set; }
    public string DocDocumentRequisitionDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public int DocDocumentRequisitionIdReasonstate { get; set; }
    public string DocDocumentRequisitionDocReasonstateReasonstateCode { get; set; }
    public int DocDocumentRequisitionIdUserAssigned { get; set; }
    public string DocDocumentRequisitionSegUserAssignedUserCode { get; set; }
    /// <summary>
    /// The assigned user has both a user code and an identification string, and the in-use user
    /// below has the same pair.
    /// </summary>
    public string DocDocumentRequisitionSegUserAssignedIdentification { get; set; }
    public int DocDocumentRequisitionIdUserInUse { get; set; }
    public string DocDocumentRequisitionSegUserInUseUserCode { get; set; }
    public string DocDocumentRequisitionSegUserInUseIdentification { get; set; }

    /// <summary>
    /// These strings are initialised to null, which is also the default for a string property, so
    /// they stay null until a caller assigns them.
    /// </summary>
    public string DocumentRequisition { get; set; } = null;
    public string TerBranchBranch { get; set; } = null;
    public string DocDocumentRequisitionPrefix { get; set; } = null;
    public string DocDocumentRequisitionDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocDocumentRequisitionDocSubtypeDocumentPrefix { get; set; } = null;
    public string DocDocumentRequisitionTerThirdClientThird { get; set; } = null;
    public string DocDocumentRequisitionTerThirdClientThirdNit { get; set; } = null;
    public string DocDocumentRequisitionDocDocumentParentDocument { get; set; } = null;
    public string DocDocumentRequisitionDocDocumentParentPrefix { get; set; } = null;
    public string DocDocumentRequisitionDocDocumentParentIdentifier { get; set; } = null;
    public string DocDocumentRequisitionTerThirdSupplierThird { get; set; } = null;
    public string DocDocumentRequisitionTerThirdSupplierThirdNit { get; set; } = null;
    public string DocDocumentRequisitionDocPriorityDocumentPriorityDocument { get; set; } = null;
    public string DocDocumentRequisitionGenCurrencyCurrency { get; set; } = null;
    public string DocDocumentRequisitionDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public string DocDocumentRequisitionDocReasonstateReasonstate { get; set; } = null;
    public string DocDocumentRequisitionSegUserAssignedUser { get; set; } = null;
    public string DocDocumentRequisitionSegUserInUseUser { get; set; } = null;
    /// <summary>
    /// The identifier is a separate string and is not derived from the code, prefix or number
    /// fields above.
    /// </summary>
    public string DocDocumentRequisitionIdentifier { get; set; } = null;


    /// <summary>
    /// Multicompany is the only string here without the DocDocumentRequisition prefix besides the
    /// leading fields, and it also starts as null.
    /// </summary>
    public string Multicompany { get; set; } = null;
}
