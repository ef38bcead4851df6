/*
 * Holds one wide flattened record as plain auto-implemented properties, with no constructor,
 * methods or checks. Its members are a superset of ViewEquBellDocumentWorkorderBaseObject's,
 * copied rather than inherited. An EquBell group sits beside IdBell, and a DocDocumentWorkorder
 * group sits beside IdDocumentWorkorder. Nothing in the class ties a group to its Id, so a caller
 * that changes an Id has to refresh that group itself.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquBellDocumentWorkorderObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdBell { get; set; }
        public string EquBellBellCode { get; set; }
        /// <summary>
        /// Like the other non-nullable DateTime properties, these read DateTime.MinValue when never
        /// set, because they have no null state.
        /// </summary>
        public DateTime EquBellDateStartDd { get; set; }
        public DateTime EquBellEndDateDd { get; set; }
        public bool EquBellAlive { get; set; }
        public int EquBellIdThird { get; set; }
        public int EquBellIdCatalogMaintenanceroutine { get; set; }
        public string EquBellCmm { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public bool DocDocumentWorkorderInWorkshop { get; set; }
        public string DocDocumentWorkorderDiagnosisInitial { get; set; }
        public string DocDocumentWorkorderJobtitle { get; set; }
        public string DocDocumentWorkorderFax { get; set; }
        public string DocDocumentWorkorderEmail { get; set; }
        public string DocDocumentWorkorderAddressLocation { get; set; }
        public double DocDocumentWorkorderDurationDear { get; set; }
        /// <summary>
        /// DocDocumentWorkorderDateWarrantyDd is DateTime? and can be null, while
        /// DocDocumentWorkorderDateCommitmentDh below is a plain DateTime that cannot be null.
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }
        public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }
        public string DocDocumentWorkorderJobs { get; set; }
        public string DocDocumentWorkorderRecommendations { get; set; }
        public string DocDocumentWorkorderCommitments { get; set; }
        public string DocDocumentWorkorderClaimFactory { get; set; }
        /// <summary>
        /// The three percentages are independent double? values with no range or sum check, so 50,
        /// 30 and 20 are stored as given, and so are 80, 80 and null.
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { get; set; }
        public double? DocDocumentWorkorderPercentageDistributor { get; set; }
        public double? DocDocumentWorkorderPercentageMaker { get; set; }
        /// <summary>
        /// These two flags are bool? and have three states, whereas DocDocumentWorkorderInWorkshop
        /// above is a plain bool.
        /// </summary>
        public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }
        public bool? DocDocumentWorkorderDistributeCenters { get; set; }
        public int DocDocumentWorkorderIdTypeService { get; set; }
        public int DocDocumentWorkorderIdEquipment { get; set; }
        public int DocDocumentWorkorderIdUserCoordinator { get; set; }
        public int DocDocumentWorkorderIdReasonCancellation { get; set; }
        public int DocDocumentWorkorderIdBranch { get; set; }
        public int DocDocumentWorkorderIdSystem { get; set; }
        public int DocDocumentWorkorderIdDepartmentRequest { get; set; }
        public int DocDocumentWorkorderIdContract { get; set; }
        public int DocDocumentWorkorderIdZone { get; set; }
        public string DocDocumentWorkorderCmm { get; set; }
        public string DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        /// <summary>
        /// Subtotal, Discount, Iva and Total are independent doubles, so nothing recomputes Total
        /// when the others change. The Planned amounts below are separate values too.
        /// </summary>
        public double DocDocumentWorkorderSubtotal { get; set; }
        public double DocDocumentWorkorderDiscount { get; set; }
        public double DocDocumentWorkorderIva { get; set; }
        public double DocDocumentWorkorderTotal { get; set; }
        public double DocDocumentWorkorderCost { get; set; }
        public double DocDocumentWorkorderCosteffectiveness { get; set; }
        public double DocDocumentWorkorderTrm { get; set; }
        public DateTime DocDocumentWorkorderDateDh { get; set; }
        public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
        public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
        public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
        public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
        public int DocDocumentWorkorderIdThirdClient { get; set; }
        /// <summary>
        /// DocDocumentWorkorderIdDocument is its own int and does not follow IdDocumentWorkorder.
        /// </summary>
        public int DocDocumentWorkorderIdDocument { get; set; }
        public int DocDocumentWorkorderIdThirdSupplier { get; set; }
        public int DocDocumentWorkorderIdPriorityDocument { get; set; }
        public int DocDocumentWorkorderIdCurrency { get; set; }
        public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
        public int DocDocumentWorkorderIdReasonstate { get; set; }
        public double DocDocumentWorkorderSubtotalPlanned { get; set; }
        public double DocDocumentWorkorderDiscountPlanned { get; set; }
        public double DocDocumentWorkorderIvaPlanned { get; set; }
        public double DocDocumentWorkorderTotalPlanned { get; set; }
        public double DocDocumentWorkorderCostPlanned { get; set; }
        public int DocDocumentWorkorderIdUserAssigned { get; set; }
        public int DocDocumentWorkorderIdUserInUse { get; set; }
        /// <summary>
        /// DocDocumentWorkorderCmm1 is a separate string from DocDocumentWorkorderCmm, and nothing
        /// links the two.
        /// </summary>
        public string DocDocumentWorkorderCmm1 { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string BellDocumentWorkorder { get; set; } = null;
        public string EquBellBell { get; set; } = null;
        public string EquBellDetailBell { get; set; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
        public string DocDocumentWorkorderReasonService { get; set; } = null;
        public string DocDocumentWorkorderContact { get; set; } = null;
        public string DocDocumentWorkorderPhone { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
