/*
 * Holds one document request as a flat set of settable properties with no behaviour of its own, so
 * whatever fills it decides every value. Most reference ids sit beside a string ending in Code for
 * the referenced record. The second region adds more descriptive strings for those same
 * references. Value-type members start at their defaults (0, false, DateTime.MinValue) and every
 * string starts null, so an unset value cannot be told from a real zero or minimum date.
 */
using System;


namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentRequestBaseObject
    {
        #region "Column Properties"

        /// <summary>
        /// Id, Uid and Eid are three separate identifiers, and nothing here keeps them in step; Id
        /// reads 0 until assigned.
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        /// <summary>
        /// The modifier and creator user ids have no paired code string, unlike the assigned and
        /// in-use users further down.
        /// </summary>
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// Both audit timestamps are non-nullable DateTime, so a missing value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string ReasonService { get; set; }
        public bool SolutionTelephone { get; set; }
        /// <summary>
        /// From here each reference appears as an int id followed by its code string, for example
        /// IdZone with GenZoneZoneCode; the two are set independently and nothing checks that they
        /// agree.
        /// </summary>
        public int IdDepartmentRequest { get; set; }
       
        public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
       
        public int IdMediumRequest { get; set; }
       
        public string DocMediumRequestMediumRequestCode { get; set; }
       
        public int IdEquipment { get; set; }
       
        public string EquEquipmentEquipmentCode { get; set; }
       
        public int IdBranch { get; set; }
       
        public string TerBranchBranchCode { get; set; }
       
        public int IdZone { get; set; }
       
        public string GenZoneZoneCode { get; set; }
        public string Jobtitle { get; set; }
        public string Address { get; set; }
        public string Cmm { get; set; }
        /// <summary>
        /// Properties prefixed DocDocumentRequest carry the document part of the request, so
        /// callers reach these amounts and dates by the long names rather than by Subtotal or
        /// Total.
        /// </summary>
        public string DocDocumentRequestDocumentCode { get; set; }
        public int DocDocumentRequestDocumentNumber { get; set; }
        /// <summary>
        /// Amounts and the rate are double, so compare computed sums with a tolerance rather than
        /// exact equality; for example, 0.1 + 0.2 is not exactly 0.3 in double.
        /// </summary>
        public double DocDocumentRequestSubtotal { get; set; }
        public double DocDocumentRequestDiscount { get; set; }
        public double DocDocumentRequestIva { get; set; }
        public double DocDocumentRequestTotal { get; set; }
        public double DocDocumentRequestCost { get; set; }
        public double DocDocumentRequestCosteffectiveness { get; set; }
        public double DocDocumentRequestTrm { get; set; }
        /// <summary>
        /// All four request dates are non-nullable, so a date not yet known, such as a closing
        /// date, shows as DateTime.MinValue.
        /// </summary>
        public DateTime DocDocumentRequestDateDh { get; set; }
        public DateTime DocDocumentRequestDateSuggestedDh { get; set; }
        public DateTime DocDocumentRequestDateClosingDd { get; set; }
        public DateTime DocDocumentRequestDateLimitDh { get; set; }
        public int DocDocumentRequestIdSubtypeDocument { get; set; }
       
        public string DocDocumentRequestDocSubtypeDocumentSubtypeDocumentCode { get; set; }
       
        public int DocDocumentRequestIdThirdClient { get; set; }
       
        public string DocDocumentRequestTerThirdClientThirdCode { get; set; }
       
        /// <summary>
        /// The parent document is described here by a code and a number together, held in separate
        /// properties beside its id.
        /// </summary>
        public int DocDocumentRequestIdDocument { get; set; }
       
        public string DocDocumentRequestDocDocumentParentDocumentCode { get; set; }
       
        public int DocDocumentRequestDocDocumentParentDocumentNumber { get; set; }
       
        public int DocDocumentRequestIdThirdSupplier { get; set; }
       
        public string DocDocumentRequestTerThirdSupplierThirdCode { get; set; }
       
        public int DocDocumentRequestIdPriorityDocument { get; set; }
       
        public string DocDocumentRequestDocPriorityDocumentPriorityDocumentCode { get; set; }
       
        public int DocDocumentRequestIdCurrency { get; set; }
       
        public string DocDocumentRequestGenCurrencyCurrencyCode { get; set; }
       
        public int DocDocumentRequestIdStateTypeDocument { get; set; }
       
        public string DocDocumentRequestDocStateTypeDocumentStateTypeDocumentCode { get; set; }
       
        public int DocDocumentRequestIdReasonstate { get; set; }
       
        public string DocDocumentRequestDocReasonstateReasonstateCode { get; set; }
       
        /// <summary>
        /// The assigned and in-use users each carry both a user code and an identification string
        /// beside the id.
        /// </summary>
        public int DocDocumentRequestIdUserAssigned { get; set; }
       
        public string DocDocumentRequestSegUserAssignedUserCode { get; set; }
       
        public string DocDocumentRequestSegUserAssignedIdentification { get; set; }
       
        public int DocDocumentRequestIdUserInUse { get; set; }
       
        public string DocDocumentRequestSegUserInUseUserCode { get; set; }
       
        public string DocDocumentRequestSegUserInUseIdentification { get; set; }

        #endregion

        #region "Foreign Properties"

        /// <summary>
        /// Strings in this region are initialised to null and hold further text for the references
        /// above, such as the Nit strings for the client and supplier; they stay null unless the
        /// filler sets them.
        /// </summary>
        public string DocumentRequest { get; set; } = null;
        public string Phone { get; set; } = null;
        public string Applicant { get; set; } = null;
        public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;
        public string DocMediumRequestMediumRequest { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string GenZoneZone { get; set; } = null;
        public string DocDocumentRequestPrefix { get; set; } = null;
        public string DocDocumentRequestDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentRequestDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentRequestTerThirdClientThird { get; set; } = null;
        public string DocDocumentRequestTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentRequestDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentRequestDocDocumentParentPrefix { get; set; } = null;
        public string DocDocumentRequestDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentRequestTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentRequestTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentRequestDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentRequestGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentRequestDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentRequestDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentRequestSegUserAssignedUser { get; set; } = null;
        public string DocDocumentRequestSegUserInUseUser { get; set; } = null;
        public string DocDocumentRequestIdentifier { get; set; } = null;
        /// <summary>
        /// Multicompany is a string like the rest of the region and has no counterpart among the
        /// column properties.
        /// </summary>
        public string Multicompany { get; set; } = null;

        #endregion
    }
}
