/*
 * Holds one purchase order record. Its own delivery, subject, payment and branch columns come
 * first, with the shape-pay and branch rows reduced to key, name and code. The underlying document
 * follows under the DocDocumentOrderPurchase prefix, which nests a second prefix for each of its
 * related rows, as in DocDocumentOrderPurchaseDocSubtypeDocument. Those nested groups keep name
 * and code columns with a few extras, such as ThirdNit or Identification, rather than full column
 * sets. Compared with ViewDocDocumentOrderPurchaseFullObject, this class drops the planned amounts
 * in favour of these names and codes, and it has no methods to keep nested columns in step with
 * their keys.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentOrderPurchaseBaseObject
    {
        public int Id { get; set; }
        public string? DocumentOrderPurchase { get; set; } = null;
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// PhoneDelivery, AddressDelivery, Subject, Observations and Applicant are non-nullable
        /// strings with no initializer, so they hold null until set.
        /// </summary>
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        /// <summary>
        /// DatePayDd is non-nullable, so an order with no pay date set reads DateTime.MinValue.
        /// </summary>
        public DateTime DatePayDd { get; set; }
        public string Applicant { get; set; }
        /// <summary>
        /// IdShapePay is plain int here, while the third-party rows in ViewDocDocumentObject hold
        /// their shape-pay key as int?.
        /// </summary>
        public int IdShapePay { get; set; }
        public string? DocShapePayShapePay { get; set; } = null;
        public string DocShapePayShapePayCode { get; set; }
        public int IdBranch { get; set; }
        public string? TerBranchBranch { get; set; } = null;
        public string TerBranchBranchCode { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// The DocDocumentOrderPurchase group starts with Prefix. Unlike ViewDocDocumentObject, it
        /// has no name column for the document itself, and the document's Id, Uid, Eid, creator,
        /// modifier and Active columns are absent.
        /// </summary>
        public string? DocDocumentOrderPurchasePrefix { get; set; } = null;
        public string DocDocumentOrderPurchaseDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseDocumentNumber { get; set; }
        public double DocDocumentOrderPurchaseSubtotal { get; set; }
        public double DocDocumentOrderPurchaseDiscount { get; set; }
        public double DocDocumentOrderPurchaseIva { get; set; }
        public double DocDocumentOrderPurchaseTotal { get; set; }
        public double DocDocumentOrderPurchaseCost { get; set; }
        public double DocDocumentOrderPurchaseCosteffectiveness { get; set; }
        public double DocDocumentOrderPurchaseTrm { get; set; }
        public DateTime DocDocumentOrderPurchaseDateDh { get; set; }
        public DateTime DocDocumentOrderPurchaseDateSuggestedDh { get; set; }
        public DateTime DocDocumentOrderPurchaseDateClosingDd { get; set; }
        public DateTime DocDocumentOrderPurchaseDateLimitDh { get; set; }
        public int DocDocumentOrderPurchaseIdSubtypeDocument { get; set; }
        /// <summary>
        /// Each nested group is named DocDocumentOrderPurchase plus the related row's own prefix.
        /// For example, the subtype row keeps SubtypeDocument, Prefix and SubtypeDocumentCode,
        /// while the flags it carries in ViewDocDocumentObject are left out.
        /// </summary>
        public string? DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string? DocDocumentOrderPurchaseDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentOrderPurchaseDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseIdThirdClient { get; set; }
        public string? DocDocumentOrderPurchaseTerThirdClientThird { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// The parent document is one level deep: its key, name, prefix, code, number and
        /// Identifier, with no amounts or dates.
        /// </summary>
        public int DocDocumentOrderPurchaseIdDocument { get; set; }
        public string? DocDocumentOrderPurchaseDocDocumentParentDocument { get; set; } = null;
        public string? DocDocumentOrderPurchaseDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentOrderPurchaseDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseDocDocumentParentDocumentNumber { get; set; }
        public string? DocDocumentOrderPurchaseDocDocumentParentIdentifier { get; set; } = null;
        public int DocDocumentOrderPurchaseIdThirdSupplier { get; set; }
        public string? DocDocumentOrderPurchaseTerThirdSupplierThird { get; set; } = null;
        public string? DocDocumentOrderPurchaseTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentOrderPurchaseTerThirdSupplierThirdCode { get; set; }
        public int DocDocumentOrderPurchaseIdPriorityDocument { get; set; }
        public string? DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentOrderPurchaseDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseIdCurrency { get; set; }
        public string? DocDocumentOrderPurchaseGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentOrderPurchaseGenCurrencyCurrencyCode { get; set; }
        public int DocDocumentOrderPurchaseIdStateTypeDocument { get; set; }
        public string? DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentOrderPurchaseDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int DocDocumentOrderPurchaseIdReasonstate { get; set; }
        public string? DocDocumentOrderPurchaseDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentOrderPurchaseDocReasonstateReasonstateCode { get; set; }
        /// <summary>
        /// Both user groups keep just User, UserCode and Identification, so no password column
        /// appears in this class.
        /// </summary>
        public int DocDocumentOrderPurchaseIdUserAssigned { get; set; }
        public string? DocDocumentOrderPurchaseSegUserAssignedUser { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserAssignedUserCode { get; set; }
        public string DocDocumentOrderPurchaseSegUserAssignedIdentification { get; set; }
        public int DocDocumentOrderPurchaseIdUserInUse { get; set; }
        public string? DocDocumentOrderPurchaseSegUserInUseUser { get; set; } = null;
        public string DocDocumentOrderPurchaseSegUserInUseUserCode { get; set; }
        public string DocDocumentOrderPurchaseSegUserInUseIdentification { get; set; }
        /// <summary>
        /// DocDocumentOrderPurchaseIdentifier is the document's own identifier, distinct from the
        /// parent's in DocDocumentOrderPurchaseDocDocumentParentIdentifier.
        /// </summary>
        public string? DocDocumentOrderPurchaseIdentifier { get; set; } = null;
        public string? Multicompany { get; set; } = null;
    }
}
