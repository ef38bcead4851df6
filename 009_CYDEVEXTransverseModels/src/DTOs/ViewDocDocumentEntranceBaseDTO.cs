/*
 * Holds an entrance record flattened with the document it belongs to, so it can be read and
 * serialized without nested objects. The record's own columns come first: delivery phone and
 * address, subject, observations, applicant, receiving user, conveyor, branch and an adjustment
 * flag. Columns of the linked document follow under the DocDocumentEntrance prefix, and that
 * document's own joined codes and names carry a doubled prefix. Like ViewDocDocumentDTO it has no
 * logic, and the nested columns here are a smaller subset of what that class holds.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentEntranceBaseDTO
    {
        /// <summary>
        /// Id is the entrance record's key; none of the DocDocumentEntrance fields holds the linked
        /// document's own Id.
        /// </summary>
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// Receiving user, conveyor and branch keys are non-nullable ints, so an unset one reads as
        /// 0; only their codes and identification sit here, with names further down.
        /// </summary>
        public int IdUserReceives { get; set; }
        public string SegUserReceivesUserCode { get; set; }
        public string SegUserReceivesIdentification { get; set; }
        public int IdThirdConveyor { get; set; }
        public string TerThirdConveyorThirdCode { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        /// <summary>
        /// IsByAdjustment reads false when never assigned.
        /// </summary>
        public bool IsByAdjustment { get; set; }
        public string Cmm { get; set; }
        public string DocumentEntrance { get; set; } = null;
        public string SegUserReceivesUser { get; set; } = null;
        public string TerThirdConveyorThird { get; set; } = null;
        public string TerThirdConveyorThirdNit { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        /// <summary>
        /// The linked document's code, number, amounts and dates use the same names as in
        /// ViewDocDocumentDTO, prefixed with DocDocumentEntrance, and none is nullable.
        /// </summary>
        public string DocDocumentEntranceDocumentCode { get; set; }
        public int DocDocumentEntranceDocumentNumber { get; set; }
        public double DocDocumentEntranceSubtotal { get; set; }
        public double DocDocumentEntranceDiscount { get; set; }
        public double DocDocumentEntranceIva { get; set; }
        public double DocDocumentEntranceTotal { get; set; }
        public double DocDocumentEntranceCost { get; set; }
        public double DocDocumentEntranceCosteffectiveness { get; set; }
        public double DocDocumentEntranceTrm { get; set; }
        public DateTime DocDocumentEntranceDateDh { get; set; }
        public DateTime DocDocumentEntranceDateSuggestedDh { get; set; }
        public DateTime DocDocumentEntranceDateClosingDd { get; set; }
        public DateTime DocDocumentEntranceDateLimitDh { get; set; }
        public int DocDocumentEntranceIdSubtypeDocument { get; set; }
        public string DocDocumentEntranceDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentEntranceIdThirdClient { get; set; }
        public string DocDocumentEntranceTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// DocDocumentEntranceIdDocument is the linked document's parent key, followed by that
        /// parent's code and number.
        /// </summary>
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
        /// <summary>
        /// For both users only the code and identification are carried, with no password column,
        /// and the file uses no JsonIgnore.
        /// </summary>
        public int DocDocumentEntranceIdUserAssigned { get; set; }
        public string DocDocumentEntranceSegUserAssignedUserCode { get; set; }
        public string DocDocumentEntranceSegUserAssignedIdentification { get; set; }
        public int DocDocumentEntranceIdUserInUse { get; set; }
        public string DocDocumentEntranceSegUserInUseUserCode { get; set; }
        public string DocDocumentEntranceSegUserInUseIdentification { get; set; }

        // Campos adicionales que pueden ser nulos
        public string DocDocumentEntrancePrefix { get; set; } = null;
        /// <summary>
        /// Display names matching the code columns above, for example
        /// DocDocumentEntranceGenCurrencyCurrency alongside
        /// DocDocumentEntranceGenCurrencyCurrencyCode; nothing here keeps the two in step.
        /// </summary>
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
        /// <summary>
        /// The linked document's Identifier, which in ViewDocDocumentDTO appears as Identifier
        /// without the prefix.
        /// </summary>
        public string DocDocumentEntranceIdentifier { get; set; } = null;
    }
}
