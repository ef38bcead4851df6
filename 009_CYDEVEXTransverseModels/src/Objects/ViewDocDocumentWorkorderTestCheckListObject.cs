/*
 * Carries one wide flat record that joins a test checklist key to a long set of workorder values.
 * Members are grouped by name prefix: DocDocumentWorkorder members, CatTestCheckList members, and
 * the record's own columns. Every member is a public auto-property with no logic, so nothing is
 * derived, checked or kept in step. It repeats every member of
 * ViewDocDocumentWorkorderTestCheckListBaseObject by name but does not derive from it, so moving
 * data between the two means assigning each property in turn.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocDocumentWorkorderTestCheckListObject
    {
        #region Properties

        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Each Id-named int here defaults to 0 when unset, and the class never checks that any key
        /// refers to an existing record.
        /// </summary>
        public int IdDocumentWorkorder { get; set; }
        public bool DocDocumentWorkorderInWorkshop { get; set; }
        public string DocDocumentWorkorderDiagnosisInitial { get; set; }
        public string DocDocumentWorkorderJobtitle { get; set; }
        public string DocDocumentWorkorderFax { get; set; }
        public string DocDocumentWorkorderEmail { get; set; }
        public string DocDocumentWorkorderAddressLocation { get; set; }
        public double DocDocumentWorkorderDurationDear { get; set; }
        /// <summary>
        /// Among the DocDocumentWorkorder dates only this one is nullable, so an absent value reads
        /// as null here, while the other DateTime members fall back to DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }
        public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }
        public string DocDocumentWorkorderJobs { get; set; }
        public string DocDocumentWorkorderRecommendations { get; set; }
        public string DocDocumentWorkorderCommitments { get; set; }
        public string DocDocumentWorkorderClaimFactory { get; set; }
        /// <summary>
        /// These three percentages and the two flags below are nullable, so null keeps "not given"
        /// apart from 0 or false; nothing checks that the percentages stay in a range or add up to
        /// any total.
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { get; set; }
        public double? DocDocumentWorkorderPercentageDistributor { get; set; }
        public double? DocDocumentWorkorderPercentageMaker { get; set; }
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
        /// These amounts are double, not decimal, and are stored as given; none is computed from
        /// another, so Total is not recomputed from Subtotal, Discount and Iva when those change.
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
        public int DocDocumentWorkorderIdDocument { get; set; }
        public int DocDocumentWorkorderIdThirdSupplier { get; set; }
        public int DocDocumentWorkorderIdPriorityDocument { get; set; }
        public int DocDocumentWorkorderIdCurrency { get; set; }
        public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
        public int DocDocumentWorkorderIdReasonstate { get; set; }
        /// <summary>
        /// The Planned values sit beside the matching amounts above as independent properties, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public double DocDocumentWorkorderSubtotalPlanned { get; set; }
        public double DocDocumentWorkorderDiscountPlanned { get; set; }
        public double DocDocumentWorkorderIvaPlanned { get; set; }
        public double DocDocumentWorkorderTotalPlanned { get; set; }
        public double DocDocumentWorkorderCostPlanned { get; set; }
        public int DocDocumentWorkorderIdUserAssigned { get; set; }
        public int DocDocumentWorkorderIdUserInUse { get; set; }
        /// <summary>
        /// DocDocumentWorkorderCmm1 is a separate property from DocDocumentWorkorderCmm and from
        /// Cmm, so each must be set on its own.
        /// </summary>
        public string DocDocumentWorkorderCmm1 { get; set; }
        public int IdTestCheckList { get; set; }
        public string CatTestCheckListTestCheckListCode { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false and cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool CatTestCheckListAlive { get; set; }
        public string CatTestCheckListCmm { get; set; }
        public string Cmm { get; set; }

        #endregion

        #region Relational Properties

        /// <summary>
        /// Relational strings start as null, the same value an uninitialized string would have, and
        /// remain null until a caller assigns them.
        /// </summary>
        public string DocumentWorkorderTestCheckList { get; set; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;
        public string DocDocumentWorkorderReasonService { get; set; } = null;
        public string DocDocumentWorkorderContact { get; set; } = null;
        public string DocDocumentWorkorderPhone { get; set; } = null;
        public string DocDocumentWorkorderPrefix { get; set; } = null;
        public string DocDocumentWorkorderIdentifier { get; set; } = null;
        public string CatTestCheckListTestCheckList { get; set; } = null;
        public string Multicompany { get; set; } = null;

        #endregion
    }
}
