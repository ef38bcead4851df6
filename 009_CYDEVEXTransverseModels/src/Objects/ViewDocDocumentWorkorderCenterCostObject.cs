using System;
using System.Linq;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Class from View: CYDEVEX.View_DocDocumentWorkorderCenterCost
    /// </summary>
    public class ViewDocDocumentWorkorderCenterCostObject
    {
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject identification: Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: Uid
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: EID
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: IdUserModifier
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: IdUserCreator
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DateModification
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DateCreation
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: Active
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: Percentage
        /// </summary>
        public double? Percentage { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: IdCenterCost
        /// </summary>
        public int IdCenterCost { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocCenterCostCenterCostCode
        /// </summary>
        public string DocCenterCostCenterCostCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocCenterCostCMM
        /// </summary>
        public string DocCenterCostCmm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: IdDocumentWorkorder
        /// </summary>
        public int IdDocumentWorkorder { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderInWorkshop
        /// </summary>
        public bool DocDocumentWorkorderInWorkshop { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDiagnosisInitial
        /// </summary>
        public string DocDocumentWorkorderDiagnosisInitial { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderJobtitle
        /// </summary>
        public string DocDocumentWorkorderJobtitle { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderFax
        /// </summary>
        public string DocDocumentWorkorderFax { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderEmail
        /// </summary>
        public string DocDocumentWorkorderEmail { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderAddressLocation
        /// </summary>
        public string DocDocumentWorkorderAddressLocation { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDurationDear
        /// </summary>
        public double DocDocumentWorkorderDurationDear { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDateWarrantyDd
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDateCommitmentDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderJobs
        /// </summary>
        public string DocDocumentWorkorderJobs { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderRecommendations
        /// </summary>
        public string DocDocumentWorkorderRecommendations { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderCommitments
        /// </summary>
        public string DocDocumentWorkorderCommitments { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderClaimFactory
        /// </summary>
        public string DocDocumentWorkorderClaimFactory { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderPercentageClient
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderPercentageDistributor
        /// </summary>
        public double? DocDocumentWorkorderPercentageDistributor { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderPercentageMaker
        /// </summary>
        public double? DocDocumentWorkorderPercentageMaker { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderAccordingMaintenanceroutine
        /// </summary>
        public bool? DocDocumentWorkorderAccordingMaintenanceroutine { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDistributeCenters
        /// </summary>
        public bool? DocDocumentWorkorderDistributeCenters { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdTypeService
        /// </summary>
        public int DocDocumentWorkorderIdTypeService { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdEquipment
        /// </summary>
        public int DocDocumentWorkorderIdEquipment { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdUserCoordinator
        /// </summary>
        public int DocDocumentWorkorderIdUserCoordinator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdReasonCancellation
        /// </summary>
        public int DocDocumentWorkorderIdReasonCancellation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdBranch
        /// </summary>
        public int DocDocumentWorkorderIdBranch { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdSystem
        /// </summary>
        public int DocDocumentWorkorderIdSystem { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdDepartmentRequest
        /// </summary>
        public int DocDocumentWorkorderIdDepartmentRequest { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdContract
        /// </summary>
        public int DocDocumentWorkorderIdContract { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdZone
        /// </summary>
        public int DocDocumentWorkorderIdZone { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderCMM
        /// </summary>
        public string DocDocumentWorkorderCmm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDocumentNumber
        /// </summary>
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderSubtotal
        /// </summary>
        public double DocDocumentWorkorderSubtotal { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDiscount
        /// </summary>
        public double DocDocumentWorkorderDiscount { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIva
        /// </summary>
        public double DocDocumentWorkorderIva { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderTotal
        /// </summary>
        public double DocDocumentWorkorderTotal { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderCost
        /// </summary>
        public double DocDocumentWorkorderCost { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderCosteffectiveness
        /// </summary>
        public double DocDocumentWorkorderCosteffectiveness { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderTRM
        /// </summary>
        public double DocDocumentWorkorderTrm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDateDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDateSuggestedDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDateClosingDd
        /// </summary>
        public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDateLimitDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdSubtypeDocument
        /// </summary>
        public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdThirdClient
        /// </summary>
        public int DocDocumentWorkorderIdThirdClient { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdDocument
        /// </summary>
        public int DocDocumentWorkorderIdDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdThirdSupplier
        /// </summary>
        public int DocDocumentWorkorderIdThirdSupplier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdPriorityDocument
        /// </summary>
        public int DocDocumentWorkorderIdPriorityDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdCurrency
        /// </summary>
        public int DocDocumentWorkorderIdCurrency { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdStateTypeDocument
        /// </summary>
        public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdReasonstate
        /// </summary>
        public int DocDocumentWorkorderIdReasonstate { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderSubtotalPlanned
        /// </summary>
        public double DocDocumentWorkorderSubtotalPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDiscountPlanned
        /// </summary>
        public double DocDocumentWorkorderDiscountPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIvaPlanned
        /// </summary>
        public double DocDocumentWorkorderIvaPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderTotalPlanned
        /// </summary>
        public double DocDocumentWorkorderTotalPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderCostPlanned
        /// </summary>
        public double DocDocumentWorkorderCostPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdUserAssigned
        /// </summary>
        public int DocDocumentWorkorderIdUserAssigned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdUserInUse
        /// </summary>
        public int DocDocumentWorkorderIdUserInUse { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderCMM1
        /// </summary>
        public string DocDocumentWorkorderCmm1 { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: CMM
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocumentWorkorderCenterCost
        /// </summary>
        public string DocumentWorkorderCenterCost { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocCenterCostCenterCost
        /// </summary>
        public string DocCenterCostCenterCost { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderDocumentWorkorder
        /// </summary>
        public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderReasonService
        /// </summary>
        public string DocDocumentWorkorderReasonService { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderContact
        /// </summary>
        public string DocDocumentWorkorderContact { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderPhone
        /// </summary>
        public string DocDocumentWorkorderPhone { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderPrefix
        /// </summary>
        public string DocDocumentWorkorderPrefix { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: DocDocumentWorkorderIdentifier
        /// </summary>
        public string DocDocumentWorkorderIdentifier { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderCenterCostObject Field: Multicompany
        /// </summary>
        public string Multicompany { get; set; } = null;

    }
}
