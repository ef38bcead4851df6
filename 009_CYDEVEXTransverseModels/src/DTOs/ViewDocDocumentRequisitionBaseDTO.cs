/*
 * Holds a flat, reduced view of one document requisition as plain get/set properties with no
 * behavior. It carries the requisition's own fields and, for each related record, only its int id
 * and its code or display strings, named by joining the relation onto a DocDocumentRequisition
 * prefix. Every property here also exists with the same name and type in
 * ViewDocDocumentRequisitionDTO, which adds the related records' detail fields. Nothing is
 * validated or computed.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// PURPOSE: Represents a simplified DTO for the Document Requisition View.
    /// </summary>
    public class ViewDocDocumentRequisitionBaseDTO
    {
        /// <summary>
        /// Id, IdBranch and the other int properties are not nullable, so an instance that was
        /// never filled reads 0 for them, and an unset id cannot be told apart from a stored 0.
        /// </summary>
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        public int IdBranch { get; set; }
        /// <summary>
        /// TerBranchBranchCode is the only branch detail next to IdBranch; the branch name is in
        /// TerBranchBranch further down.
        /// </summary>
        public string TerBranchBranchCode { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentRequisitionDocumentCode { get; set; }
        public int DocDocumentRequisitionDocumentNumber { get; set; }
        /// <summary>
        /// The amounts are doubles stored as given; the class does not derive Total, so Subtotal
        /// 100, Discount 10 and Iva 19 leave Total at whatever was assigned.
        /// </summary>
        public double DocDocumentRequisitionSubtotal { get; set; }
        public double DocDocumentRequisitionDiscount { get; set; }
        public double DocDocumentRequisitionIva { get; set; }
        public double DocDocumentRequisitionTotal { get; set; }
        public double DocDocumentRequisitionCost { get; set; }
        public double DocDocumentRequisitionCosteffectiveness { get; set; }
        public double DocDocumentRequisitionTrm { get; set; }
        /// <summary>
        /// Non-nullable DateTime fields read DateTime.MinValue (January 1 of year 1) when never
        /// assigned, so a missing date shows as that value rather than as null.
        /// </summary>
        public DateTime DocDocumentRequisitionDateDh { get; set; }
        public DateTime DocDocumentRequisitionDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequisitionDateClosingDd { get; set; }
        public DateTime DocDocumentRequisitionDateLimitDh { get; set; }
        /// <summary>
        /// From here on, each related record is an int id followed by its code string, for example
        /// DocDocumentRequisitionIdCurrency with DocDocumentRequisitionGenCurrencyCurrencyCode;
        /// nothing keeps the pair in agreement.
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
        public string DocDocumentRequisitionSegUserAssignedIdentification { get; set; }
        public int DocDocumentRequisitionIdUserInUse { get; set; }
        public string DocDocumentRequisitionSegUserInUseUserCode { get; set; }
        public string DocDocumentRequisitionSegUserInUseIdentification { get; set; }

        /// <summary>
        /// These display strings are set to null explicitly, which is the same start value the
        /// earlier strings get by default, so any left unfilled read as null.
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
        public string DocDocumentRequisitionIdentifier { get; set; } = null;
    }
}
