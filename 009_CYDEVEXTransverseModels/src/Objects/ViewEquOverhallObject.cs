using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquOverhallObject
    {
        /// <summary>
        /// Primary key and identity
        /// </summary>
        public int Id { get;  set; }

        /// <summary>
        /// Uid
        /// </summary>
        public string  Uid { get;  set; }

        /// <summary>
        /// Eid
        /// </summary>
        public string Eid { get; set; }

        /// <summary>
        /// Id Usser Modifier  1
        /// </summary>
        public int IdUserModifier { get;  set; }

        /// <summary>
        /// Id Usser Creator
        /// </summary>
        public int IdUserCreator { get;  set; }

        /// <summary>
        /// Date Modification
        /// </summary>
        public DateTime DateModification { get;  set; }

        /// <summary>
        /// Date Creation
        /// </summary>
        public DateTime DateCreation { get;  set; }

        /// <summary>
        /// Active
        /// </summary>
        public bool Active { get;  set; }

        /// <summary>
        /// Overhall Code
        /// </summary>
        public string OverhallCode { get;  set; }

        /// <summary>
        /// Horometer
        /// </summary>
        public double Horometer { get;  set; }

        /// <summary>
        /// Date Dd
        /// </summary>
        public DateTime DateDd { get;  set; }

        /// <summary>
        /// Overhall
        /// </summary>
        public string Overhall { get;  set; } = null;

        /// <summary>
        /// Id Equipment
        /// </summary>
        public int IdEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Equipment Code
        /// </summary>
        public string EquEquipmentEquipmentCode { get;  set; }

        /// <summary>
        /// Equ Equipment Equipment
        /// </summary>
        public string EquEquipmentEquipment { get;  set; } = null;

        /// <summary>
        /// Equ Equipment Equipment Serial
        /// </summary>
        public string EquEquipmentEquipmentSerial { get;  set; } = null;

        /// <summary>
        /// Equ Equipment Name Contact
        /// </summary>
        public string EquEquipmentNameContact { get;  set; }

        /// <summary>
        /// Equ Equipment Phone Contact
        /// </summary>
        public string EquEquipmentPhoneContact { get;  set; }

        /// <summary>
        /// Equ Equipment Location
        /// </summary>
        public string EquEquipmentLocation { get;  set; }

        /// <summary>
        /// Equ Equipment Observations
        /// </summary>
        public string EquEquipmentObservations { get;  set; }

        /// <summary>
        /// Equ Equipment Date Put Intooperation Dh
        /// </summary>
        public DateTime? EquEquipmentDatePutIntooperationDh { get;  set; }

        /// <summary>
        /// Equ Equipment Expiration Warranty Factory Dd
        /// </summary>
        public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get;  set; }

        /// <summary>
        /// Equ Equipment Expiration Warranty Distributor Dd
        /// </summary>
        public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get;  set; }

        /// <summary>
        /// Equ Equipment Hours Warranty
        /// </summary>
        public double? EquEquipmentHoursWarranty { get;  set; }

        /// <summary>
        /// Equ Equipment Last Reading Dh
        /// </summary>
        public DateTime? EquEquipmentLastReadingDh { get;  set; }

        /// <summary>
        /// Equ Equipment Horometer Current
        /// </summary>
        public double EquEquipmentHorometerCurrent { get;  set; }

        /// <summary>
        /// Equ Equipment Average Hours
        /// </summary>
        public double EquEquipmentAverageHours { get;  set; }

        /// <summary>
        /// Equ Equipment Cost
        /// </summary>
        public decimal? EquEquipmentCost { get;  set; }

        /// <summary>
        /// Equ Equipment Date Import Dd
        /// </summary>
        public DateTime? EquEquipmentDateImportDd { get;  set; }

        /// <summary>
        /// Equ Equipment Warranty Cancelled
        /// </summary>
        public string EquEquipmentWarrantyCancelled { get;  set; }

        /// <summary>
        /// Equ Equipment Id Catalog Equipment
        /// </summary>
        public int EquEquipmentIdCatalogEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id System
        /// </summary>
        public int EquEquipmentIdSystem { get;  set; }

        /// <summary>
        /// Equ Equipment Id Branch
        /// </summary>
        public int EquEquipmentIdBranch { get;  set; }

        /// <summary>
        /// Equ Equipment Id Zone
        /// </summary>
        public int EquEquipmentIdZone { get;  set; }

        /// <summary>
        /// Equ Equipment Id Version Equipment
        /// </summary>
        public int EquEquipmentIdVersionEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id Third Buyer
        /// </summary>
        public int EquEquipmentIdThirdBuyer { get;  set; }

        /// <summary>
        /// Equ Equipment Id Third
        /// </summary>
        public int EquEquipmentIdThird { get;  set; }

        /// <summary>
        /// Equ Equipment Id Third Service
        /// </summary>
        public int EquEquipmentIdThirdService { get;  set; }

        /// <summary>
        /// Equ Equipment Id Equipment
        /// </summary>
        public int EquEquipmentIdEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id State Equipment
        /// </summary>
        public int EquEquipmentIdStateEquipment { get;  set; }

        /// <summary>
        /// Equ Equipment Id Center Cost
        /// </summary>
        public int EquEquipmentIdCenterCost { get;  set; }

        /// <summary>
        /// Equ Equipment Cmm
        /// </summary>
        public string EquEquipmentCmm { get;  set; }

        /// <summary>
        /// Id Document Workorder
        /// </summary>
        public int IdDocumentWorkorder { get;  set; }

        /// <summary>
        /// Doc Document Workorder Document Workorder
        /// </summary>
        public string DocDocumentWorkorderDocumentWorkorder { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder In Workshop
        /// </summary>
        public bool DocDocumentWorkorderInWorkshop { get;  set; }

        /// <summary>
        /// Doc Document Workorder Reason Service
        /// </summary>
        public string DocDocumentWorkorderReasonService { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder Diagnosis Initial
        /// </summary>
        public string DocDocumentWorkorderDiagnosisInitial { get;  set; }

        /// <summary>
        /// Doc Document Workorder Jobtitle
        /// </summary>
        public string DocDocumentWorkorderJobtitle { get;  set; }

        /// <summary>
        /// Doc Document Workorder Contact
        /// </summary>
        public string DocDocumentWorkorderContact { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder Phone
        /// </summary>
        public string DocDocumentWorkorderPhone { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder Fax
        /// </summary>
        public string DocDocumentWorkorderFax { get;  set; }

        /// <summary>
        /// Doc Document Workorder Email
        /// </summary>
        public string DocDocumentWorkorderEmail { get;  set; }

        /// <summary>
        /// Doc Document Workorder Address Location
        /// </summary>
        public string DocDocumentWorkorderAddressLocation { get;  set; }

        /// <summary>
        /// Doc Document Workorder Duration Dear
        /// </summary>
        public double DocDocumentWorkorderDurationDear { get;  set; }

        /// <summary>
        /// Doc Document Workorder Date Warranty Dd
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get;  set; }

        /// <summary>
        /// Doc Document Workorder Date Commitment Dh
        /// </summary>
        public DateTime DocDocumentWorkorderDateCommitmentDh { get;  set; }

        /// <summary>
        /// Doc Document Workorder Jobs
        /// </summary>
        public string DocDocumentWorkorderJobs { get;  set; }

        /// <summary>
        /// Doc Document Workorder Recommendations
        /// </summary>
        public string DocDocumentWorkorderRecommendations { get;  set; }

        /// <summary>
        /// Doc Document Workorder Commitments
        /// </summary>
        public string DocDocumentWorkorderCommitments { get;  set; }

        /// <summary>
        /// Doc Document Workorder Claim Factory
        /// </summary>
        public string DocDocumentWorkorderClaimFactory { get;  set; }

        /// <summary>
        /// Doc Document Workorder Percentage Client
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { get;  set; }

        /// <summary>
        /// Doc Document Workorder Percentage Distributor
        /// </summary>
        public double? DocDocumentWorkorderPercentageDistributor { get;  set; }

        /// <summary>
        /// Doc Document Workorder Percentage Maker
        /// </summary>
        public double? DocDocumentWorkorderPercentageMaker { get;  set; }

        /// <summary>
        /// Doc Document Workorder According Maintenanceroutine
        /// </summary>
        public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get;  set; }

        /// <summary>
        /// Doc Document Workorder Distribute Centers
        /// </summary>
        public bool? DocDocumentWorkorderDistributeCenters { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Type Service
        /// </summary>
        public int DocDocumentWorkorderIdTypeService { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Equipment
        /// </summary>
        public int DocDocumentWorkorderIdEquipment { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id User Coordinator
        /// </summary>
        public int DocDocumentWorkorderIdUserCoordinator { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Reason Cancellation
        /// </summary>
        public int DocDocumentWorkorderIdReasonCancellation { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Branch
        /// </summary>
        public int DocDocumentWorkorderIdBranch { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id System
        /// </summary>
        public int DocDocumentWorkorderIdSystem { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Department Request
        /// </summary>
        public int DocDocumentWorkorderIdDepartmentRequest { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Contract
        /// </summary>
        public int DocDocumentWorkorderIdContract { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Zone
        /// </summary>
        public int DocDocumentWorkorderIdZone { get;  set; }

        /// <summary>
        /// Doc Document Workorder Cmm
        /// </summary>
        public string DocDocumentWorkorderCmm { get;  set; }

        /// <summary>
        /// Doc Document Workorder Document Code
        /// </summary>
        public string DocDocumentWorkorderDocumentCode { get;  set; }

        /// <summary>
        /// Doc Document Workorder Document Number
        /// </summary>
        public int DocDocumentWorkorderDocumentNumber { get;  set; }

        /// <summary>
        /// Doc Document Workorder Subtotal
        /// </summary>
        public double DocDocumentWorkorderSubtotal { get;  set; }

        /// <summary>
        /// Doc Document Workorder Discount
        /// </summary>
        public double DocDocumentWorkorderDiscount { get;  set; }

        /// <summary>
        /// Doc Document Workorder Iva
        /// </summary>
        public double DocDocumentWorkorderIva { get;  set; }

        /// <summary>
        /// Doc Document Workorder Total
        /// </summary>
        public double DocDocumentWorkorderTotal { get;  set; }

        /// <summary>
        /// Doc Document Workorder Cost
        /// </summary>
        public double DocDocumentWorkorderCost { get;  set; }

        /// <summary>
        /// Doc Document Workorder Costeffectiveness
        /// </summary>
        public double DocDocumentWorkorderCosteffectiveness { get;  set; }

        /// <summary>
        /// Doc Document Workorder Trm
        /// </summary>
        public double DocDocumentWorkorderTrm { get;  set; }

        /// <summary>
        /// Doc Document Workorder Date Dh
        /// </summary>
        public DateTime DocDocumentWorkorderDateDh { get;  set; }

        /// <summary>
        /// Doc Document Workorder Date Suggested Dh
        /// </summary>
        public DateTime DocDocumentWorkorderDateSuggestedDh { get;  set; }

        /// <summary>
        /// Doc Document Workorder Date Closing Dd
        /// </summary>
        public DateTime DocDocumentWorkorderDateClosingDd { get;  set; }

        /// <summary>
        /// Doc Document Workorder Date Limit Dh
        /// </summary>
        public DateTime DocDocumentWorkorderDateLimitDh { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Subtype Document
        /// </summary>
        public int DocDocumentWorkorderIdSubtypeDocument { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Third Client
        /// </summary>
        public int DocDocumentWorkorderIdThirdClient { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Document
        /// </summary>
        public int DocDocumentWorkorderIdDocument { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Third Supplier
        /// </summary>
        public int DocDocumentWorkorderIdThirdSupplier { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Priority Document
        /// </summary>
        public int DocDocumentWorkorderIdPriorityDocument { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Currency
        /// </summary>
        public int DocDocumentWorkorderIdCurrency { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id State Type Document
        /// </summary>
        public int DocDocumentWorkorderIdStateTypeDocument { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id Reasonstate
        /// </summary>
        public int DocDocumentWorkorderIdReasonstate { get;  set; }

        /// <summary>
        /// Doc Document Workorder Subtotal Planned
        /// </summary>
        public double DocDocumentWorkorderSubtotalPlanned { get;  set; }

        /// <summary>
        /// Doc Document Workorder Discount Planned
        /// </summary>
        public double DocDocumentWorkorderDiscountPlanned { get;  set; }

        /// <summary>
        /// Doc Document Workorder Iva Planned
        /// </summary>
        public double DocDocumentWorkorderIvaPlanned { get;  set; }

        /// <summary>
        /// Doc Document Workorder Total Planned
        /// </summary>
        public double DocDocumentWorkorderTotalPlanned { get;  set; }

        /// <summary>
        /// Doc Document Workorder Cost Planned
        /// </summary>
        public double DocDocumentWorkorderCostPlanned { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id User Assigned
        /// </summary>
        public int DocDocumentWorkorderIdUserAssigned { get;  set; }

        /// <summary>
        /// Doc Document Workorder Id User In Use
        /// </summary>
        public int DocDocumentWorkorderIdUserInUse { get;  set; }

        /// <summary>
        /// Doc Document Workorder Cmm1
        /// </summary>
        public string DocDocumentWorkorderCmm1 { get;  set; }

        /// <summary>
        /// Doc Document Workorder Prefix
        /// </summary>
        public string DocDocumentWorkorderPrefix { get;  set; } = null;

        /// <summary>
        /// Doc Document Workorder Identifier
        /// </summary>
        public string DocDocumentWorkorderIdentifier { get;  set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>
        public string Cmm { get;  set; }

        /// <summary>
        /// Multicompany
        /// </summary>
        public string Multicompany { get;  set; } = null;

    }
}
