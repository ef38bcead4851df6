/*
 * Holds a document dispatch record with its ids and amounts under short names, without the display
 * and code strings that ViewDocDocumentDispatchBaseObject carries. It also adds planned amounts.
 * All members are independent auto-properties with language defaults.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Many members match base-object members that have the DocDocumentDispatch prefix removed, for
    /// example Total and DocDocumentDispatchTotal. Moving data between the two classes therefore
    /// needs explicit per-property assignment.
    /// </summary>
    public class ViewDocDocumentDispatchFullObject
    {
            public int    Id { get; set; }
            public string Uid { get; set; }
            public string Eid { get; set; }
            public int    IdUserModifier { get; set; }
            public int    IdUserCreator { get; set; }
            public DateTime DateModification { get; set; }
            public DateTime DateCreation { get; set; }
            public bool   Active { get; set; }
            
            public string DocumentDispatch { get; set; } = null;
            public string PhoneDelivery { get; set; }
            public string AddressDelivery { get; set; }
            public string Subject { get; set; }
            public string Observations { get; set; }
            public string Applicant { get; set; }
            public int    IdUserReceives { get; set; }
            /// <summary>
            /// Only the ids are kept here. The names and codes they point to are not stored in this
            /// class.
            /// </summary>
            public int    IdThirdConveyor { get; set; }
            public int    IdBranch { get; set; }
            public string Cmm { get; set; }
            public string DocumentCode { get; set; }
            public int    DocumentNumber { get; set; }
            public string Prefix { get; set; } = null;
            public double Subtotal { get; set; }
            public double Discount { get; set; }
            public double Iva { get; set; }
            public double Total { get; set; }
            public double Cost { get; set; }
            public double Costeffectiveness { get; set; }
            public double Trm { get; set; }
            public DateTime DateDh { get; set; }
            public DateTime DateSuggestedDh { get; set; }
            public DateTime DateClosingDd { get; set; }
            public DateTime DateLimitDh { get; set; }
            public int    IdSubtypeDocument { get; set; }
            public int    IdThirdClient { get; set; }
            public int    IdDocument { get; set; }
            public int    IdThirdSupplier { get; set; }
            public int    IdPriorityDocument { get; set; }
            public int    IdCurrency { get; set; }
            public int    IdStateTypeDocument { get; set; }
            public int    IdReasonstate { get; set; }
            /// <summary>
            /// The planned amounts are separate doubles from Subtotal through Cost above. Nothing
            /// computes one set from the other or compares them.
            /// </summary>
            public double SubtotalPlanned { get; set; }
            public double DiscountPlanned { get; set; }
            public double IvaPlanned { get; set; }
            public double TotalPlanned { get; set; }
            public double CostPlanned { get; set; }
            public int    IdUserAssigned { get; set; }
            public int    IdUserInUse { get; set; }
            /// <summary>
            /// Identifier starts as null, while unset ints and doubles read as 0.
            /// </summary>
            public string Identifier { get; set; } = null;
    }
}
