/*
 * Holds one flattened record as public auto-properties with no constructor, validation or methods,
 * so any caller may read or overwrite any value at any time. The leading properties carry the
 * record's own columns. Those prefixed DocDocumentEntrance carry values of a related entrance
 * document, and each reference there appears as an int Id followed by one or more code or
 * identification strings. The trailing string properties, initialised to null, carry descriptive
 * text for those same references. Nothing in the class ties an Id to its matching code or text, so
 * whoever fills the object must keep them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocDocumentEntranceBaseObject
{
    /// <summary>
    /// Id is an int with no initializer, so an unset Id reads 0, and a stored 0 cannot be told
    /// apart from a key that was never filled.
    /// </summary>
    public int Id { get; set; }
    
    public string Uid { get; set; }
    
    public string Eid { get; set; }
    
    public int IdUserModifier { get; set; }
    
    public int IdUserCreator { get; set; }
    
    /// <summary>
    /// DateTime is a value type, so DateModification and DateCreation read DateTime.MinValue rather
    /// than null when never assigned.
    /// </summary>
    public DateTime DateModification { get; set; }
    
    public DateTime DateCreation { get; set; }
    
    public bool Active { get; set; }
    
    public string PhoneDelivery { get; set; }
    
    public string AddressDelivery { get; set; }
    
    public string Subject { get; set; }
    
    public string Observations { get; set; }
    
    public string Applicant { get; set; }
    
    /// <summary>
    /// Each referenced record is split into an int key and separate code fields that are set
    /// independently: assigning 5 to IdUserReceives leaves SegUserReceivesUserCode and
    /// SegUserReceivesIdentification unchanged.
    /// </summary>
    public int IdUserReceives { get; set; }
    
    public string SegUserReceivesUserCode { get; set; }
    
    public string SegUserReceivesIdentification { get; set; }
    
    public int IdThirdConveyor { get; set; }
    
    public string TerThirdConveyorThirdCode { get; set; }
    
    public int IdBranch { get; set; }
    
    public string TerBranchBranchCode { get; set; }
    
    public bool IsByAdjustment { get; set; }
    
    public string Cmm { get; set; }
    
    public string DocDocumentEntranceDocumentCode { get; set; }
    
    public int DocDocumentEntranceDocumentNumber { get; set; }
    
    /// <summary>
    /// Double here is the same System.Double type as the lowercase double keyword, so the spelling
    /// has no effect on storage or behaviour.
    /// </summary>
    public Double DocDocumentEntranceSubtotal { get; set; }
    
    public Double DocDocumentEntranceDiscount { get; set; }
    
    public Double DocDocumentEntranceIva { get; set; }
    
    public Double DocDocumentEntranceTotal { get; set; }
    
    public Double DocDocumentEntranceCost { get; set; }
    
    public Double DocDocumentEntranceCosteffectiveness { get; set; }
    
    public Double DocDocumentEntranceTrm { get; set; }
    
    /// <summary>
    /// The four DocDocumentEntranceDate properties are non-nullable, so a date that was never
    /// supplied can only show up as DateTime.MinValue.
    /// </summary>
    public DateTime DocDocumentEntranceDateDh { get; set; }
    
    public DateTime DocDocumentEntranceDateSuggestedDh { get; set; }
    
    public DateTime DocDocumentEntranceDateClosingDd { get; set; }
    
    public DateTime DocDocumentEntranceDateLimitDh { get; set; }
    
    /// <summary>
    /// Every DocDocumentEntranceId property is a plain int, so a missing reference reads 0 and sits
    /// beside a code string that may still be null.
    /// </summary>
    public int DocDocumentEntranceIdSubtypeDocument { get; set; }
    
    public string DocDocumentEntranceDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    
    public int DocDocumentEntranceIdThirdClient { get; set; }
    
    public string DocDocumentEntranceTerThirdClientThirdCode { get; set; }
    
    public int DocDocumentEntranceIdDocument { get; set; }
    
    public string DocDocumentEntranceDocDocumentParentDocumentCode { get; set; }
    
    public int DocDocumentEntranceDocDocumentParentDocumentNumber { get; set; }
    
    public int DocDocumentEntranceIdThirdSupplier { get; set; }
    
    public string DocDocumentEntranceTerThirdSupplierThirdCode { get; set; }
    
    public int DocDocumentEntranceIdPriorityDocument { get; set; }
    
    public string DocDocumentEntranceDocPriorityDocumentPriorityDocumentCode { get; set; }
    
    public int DocDocumentEntranceIdCurrency { get; set; }
    
    public string DocDocumentEntranceGenCurrencyCurrencyCode { get; set; }
    
    public int DocDocumentEntranceIdStateTypeDocument { get; set; }
    
    public string DocDocumentEntranceDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    
    public int DocDocumentEntranceIdReasonstate { get; set; }
    
    public string DocDocumentEntranceDocReasonstateReasonstateCode { get; set; }
    
    public int DocDocumentEntranceIdUserAssigned { get; set; }
    
    public string DocDocumentEntranceSegUserAssignedUserCode { get; set; }
    
    public string DocDocumentEntranceSegUserAssignedIdentification { get; set; }
    
    public int DocDocumentEntranceIdUserInUse { get; set; }
    
    public string DocDocumentEntranceSegUserInUseUserCode { get; set; }
    
    public string DocDocumentEntranceSegUserInUseIdentification { get; set; }
    
    /// <summary>
    /// Every property from here on is explicitly initialised to null, which matches the default a
    /// string property gets anyway, so these initializers have no runtime effect. Readers should
    /// expect null on any of them.
    /// </summary>
    public string DocumentEntrance { get; set; } = null;
    
    public string SegUserReceivesUser { get; set; } = null;
    
    public string TerThirdConveyorThird { get; set; } = null;
    
    public string TerThirdConveyorThirdNit { get; set; } = null;
    
    public string TerBranchBranch { get; set; } = null;
    
    public string DocDocumentEntrancePrefix { get; set; } = null;
    
    public string DocDocumentEntranceDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    
    public string DocDocumentEntranceDocSubtypeDocumentPrefix { get; set; } = null;
    
    public string DocDocumentEntranceTerThirdClientThird { get; set; } = null;
    
    public string DocDocumentEntranceTerThirdClientThirdNit { get; set; } = null;
    
    public string DocDocumentEntranceDocDocumentParentDocument { get; set; } = null;
    
    public string DocDocumentEntranceDocDocumentParentPrefix { get; set; } = null;
    
    public string DocDocumentEntranceDocDocumentParentIdentifier { get; set; } = null;
    
    public string DocDocumentEntranceTerThirdSupplierThird { get; set; } = null;
    
    public string DocDocumentEntranceTerThirdSupplierThirdNit { get; set; } = null;
    
    public string DocDocumentEntranceDocPriorityDocumentPriorityDocument { get; set; } = null;
    
    public string DocDocumentEntranceGenCurrencyCurrency { get; set; } = null;
    
    public string DocDocumentEntranceDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    
    public string DocDocumentEntranceDocReasonstateReasonstate { get; set; } = null;
    
    public string DocDocumentEntranceSegUserAssignedUser { get; set; } = null;
    
    public string DocDocumentEntranceSegUserInUseUser { get; set; } = null;
    
    public string DocDocumentEntranceIdentifier { get; set; } = null;

    /// <summary>
    /// Multicompany is an unrestricted string like the rest, and it stays null unless a caller
    /// assigns it.
    /// </summary>
    public string Multicompany { get; set; } = null;
}
