/*
 * Holds one document dispatch record as a flat bag of public auto-properties, with no methods,
 * validation or links between members. Numeric ids sit beside plain string fields named after the
 * same related record, for example IdBranch with TerBranchBranch and TerBranchBranchCode. Each
 * property is set on its own, so a caller that fills an id must also fill its matching strings.
 * Value-type members start at their defaults when unset: 0 for int and double, false for bool,
 * DateTime.MinValue for dates.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Nothing here checks or derives one property from another, so any mix of values can be
    /// stored, including a zero id next to a non-null name.
    /// </summary>
    public class ViewDocDocumentDispatchBaseObject
    {
            /// <summary>
            /// A stored id of 0 and an id never set look the same, because int is not nullable
            /// here.
            /// </summary>
            public int    Id { get; set; }
            public string Uid { get; set; }
            public string Eid { get; set; }
            public int    IdUserModifier { get; set; }
            public int    IdUserCreator { get; set; }
            /// <summary>
            /// DateTime is not nullable, so a missing date reads as DateTime.MinValue rather than
            /// null. The same holds for the other dates in this class.
            /// </summary>
            public DateTime DateModification { get; set; }
            public DateTime DateCreation { get; set; }
            public bool   Active { get; set; }
            
            /// <summary>
            /// The explicit null matches the default for string. String properties without an
            /// initializer, such as PhoneDelivery, also start as null.
            /// </summary>
            public string DocumentDispatch { get; set; } = null;
            public string PhoneDelivery { get; set; }
            public string AddressDelivery { get; set; }
            public string Subject { get; set; }
            public string Observations { get; set; }
            public string Applicant { get; set; }
            /// <summary>
            /// IdUserReceives and the three SegUserReceives strings after it are separate
            /// properties. Changing the id leaves the strings as they were.
            /// </summary>
            public int    IdUserReceives { get; set; }
            public string SegUserReceivesUser { get; set; } = null;
            public string SegUserReceivesUserCode { get; set; }
            public string SegUserReceivesIdentification { get; set; }
            public int    IdThirdConveyor { get; set; }
            public string TerThirdConveyorThird { get; set; } = null;
            public string TerThirdConveyorThirdNit { get; set; } = null;
            public string TerThirdConveyorThirdCode { get; set; }
            public int    IdBranch { get; set; }
            public string TerBranchBranch { get; set; } = null;
            public string TerBranchBranchCode { get; set; }
            /// <summary>
            /// Cmm is an opaque string carried as is.
            /// </summary>
            public string Cmm { get; set; }
            public string DocDocumentDispatchDocumentCode { get; set; }
            /// <summary>
            /// The document number is an int, while the document code and prefix beside it are
            /// strings.
            /// </summary>
            public int    DocDocumentDispatchDocumentNumber { get; set; }
            public string DocDocumentDispatchPrefix { get; set; } = null;
            /// <summary>
            /// These amounts are independent doubles. Total is not computed from Subtotal, Discount
            /// and Iva here, so they agree only if whoever fills them makes them agree.
            /// </summary>
            public double DocDocumentDispatchSubtotal { get; set; }
            public double DocDocumentDispatchDiscount { get; set; }
            public double DocDocumentDispatchIva { get; set; }
            public double DocDocumentDispatchTotal { get; set; }
            public double DocDocumentDispatchCost { get; set; }
            public double DocDocumentDispatchCosteffectiveness { get; set; }
            public double DocDocumentDispatchTrm { get; set; }
            /// <summary>
            /// These four dates default to DateTime.MinValue when unset, the same as the audit
            /// dates above.
            /// </summary>
            public DateTime DocDocumentDispatchDateDh { get; set; }
            public DateTime DocDocumentDispatchDateSuggestedDh { get; set; }
            public DateTime DocDocumentDispatchDateClosingDd { get; set; }
            public DateTime DocDocumentDispatchDateLimitDh { get; set; }
            /// <summary>
            /// Each lookup below pairs an int id with its display and code strings. They must be
            /// kept in step by the code that sets them.
            /// </summary>
            public int    DocDocumentDispatchIdSubtypeDocument { get; set; }
            public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocument { get; set; } = null;
            public string DocDocumentDispatchDocSubtypeDocumentSubtypeDocumentCode { get; set; }
            public string DocDocumentDispatchDocSubtypeDocumentPrefix { get; set; } = null;
            public int    DocDocumentDispatchIdThirdClient { get; set; }
            public string DocDocumentDispatchTerThirdClientThird { get; set; } = null;
            public string DocDocumentDispatchTerThirdClientThirdNit { get; set; } = null;
            public string DocDocumentDispatchTerThirdClientThirdCode { get; set; }
            /// <summary>
            /// DocDocumentDispatchIdDocument stands beside the parent document strings and number
            /// that follow it. No link between them is enforced.
            /// </summary>
            public int    DocDocumentDispatchIdDocument { get; set; }
            public string DocDocumentDispatchDocDocumentParentDocument { get; set; } = null;
            public string DocDocumentDispatchDocDocumentParentPrefix { get; set; } = null;
            public string DocDocumentDispatchDocDocumentParentIdentifier { get; set; } = null;
            public string DocDocumentDispatchDocDocumentParentDocumentCode { get; set; }
            public int    DocDocumentDispatchDocDocumentParentDocumentNumber { get; set; }
            public int    DocDocumentDispatchIdThirdSupplier { get; set; }
            public string DocDocumentDispatchTerThirdSupplierThird { get; set; } = null;
            public string DocDocumentDispatchTerThirdSupplierThirdNit { get; set; } = null;
            public string DocDocumentDispatchTerThirdSupplierThirdCode { get; set; }
            public int    DocDocumentDispatchIdPriorityDocument { get; set; }
            public string DocDocumentDispatchDocPriorityDocumentPriorityDocument { get; set; } = null;
            public string DocDocumentDispatchDocPriorityDocumentPriorityDocumentCode { get; set; }
            public int    DocDocumentDispatchIdCurrency { get; set; }
            public string DocDocumentDispatchGenCurrencyCurrency { get; set; } = null;
            public string DocDocumentDispatchGenCurrencyCurrencyCode { get; set; }
            public int    DocDocumentDispatchIdStateTypeDocument { get; set; }
            public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocument { get; set; } = null;
            public string DocDocumentDispatchDocStateTypeDocumentStateTypeDocumentCode { get; set; }
            public int    DocDocumentDispatchIdReasonstate { get; set; }
            public string DocDocumentDispatchDocReasonstateReasonstate { get; set; } = null;
            public string DocDocumentDispatchDocReasonstateReasonstateCode { get; set; }
            public int    DocDocumentDispatchIdUserAssigned { get; set; }
            public string DocDocumentDispatchSegUserAssignedUser { get; set; } = null;
            public string DocDocumentDispatchSegUserAssignedUserCode { get; set; }
            public string DocDocumentDispatchSegUserAssignedIdentification { get; set; }
            public int    DocDocumentDispatchIdUserInUse { get; set; }
            public string DocDocumentDispatchSegUserInUseUser { get; set; } = null;
            public string DocDocumentDispatchSegUserInUseUserCode { get; set; }
            public string DocDocumentDispatchSegUserInUseIdentification { get; set; }
            /// <summary>
            /// Like the other initialized strings, DocDocumentDispatchIdentifier starts as null
            /// until it is assigned.
            /// </summary>
            public string DocDocumentDispatchIdentifier { get; set; } = null;
            /// <summary>
            /// Multicompany is an untyped string that starts as null.
            /// </summary>
            public string Multicompany { get; set; } = null;
    }
}
