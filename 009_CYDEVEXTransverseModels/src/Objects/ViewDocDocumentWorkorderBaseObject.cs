using System;
using System.Linq;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Class from View: CYDEVEX.View_DocDocumentWorkorder
    /// </summary>
    public class ViewDocDocumentWorkorderBaseObject
    {
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject identification: Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Uid
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: EID
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdUserModifier
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdUserCreator
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DateModification
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DateCreation
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Active
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: InWorkshop
        /// </summary>
        public bool InWorkshop { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DiagnosisInitial
        /// </summary>
        public string DiagnosisInitial { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Jobtitle
        /// </summary>
        public string Jobtitle { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Fax
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: AddressLocation
        /// </summary>
        public string AddressLocation { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DurationDear
        /// </summary>
        public double DurationDear { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DateWarrantyDd
        /// </summary>
        public DateTime? DateWarrantyDd { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DateCommitmentDh
        /// </summary>
        public DateTime DateCommitmentDh { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Jobs
        /// </summary>
        public string Jobs { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Recommendations
        /// </summary>
        public string Recommendations { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Commitments
        /// </summary>
        public string Commitments { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: ClaimFactory
        /// </summary>
        public string ClaimFactory { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: PercentageClient
        /// </summary>
        public double? PercentageClient { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: PercentageDistributor
        /// </summary>
        public double? PercentageDistributor { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: PercentageMaker
        /// </summary>
        public double? PercentageMaker { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: AccordingMaintenanceroutine
        /// </summary>
        public bool? AccordingMaintenanceroutine { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DistributeCenters
        /// </summary>
        public bool? DistributeCenters { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdTypeService
        /// </summary>
        public int IdTypeService { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: GenTypeServiceTypeServiceCode
        /// </summary>
        public string GenTypeServiceTypeServiceCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdEquipment
        /// </summary>
        public int IdEquipment { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: EquEquipmentEquipmentCode
        /// </summary>
        public string EquEquipmentEquipmentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdUserCoordinator
        /// </summary>
        public int IdUserCoordinator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: SegUserCoordinatorUserCode
        /// </summary>
        public string SegUserCoordinatorUserCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: SegUserCoordinatorIdentification
        /// </summary>
        public string SegUserCoordinatorIdentification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdReasonCancellation
        /// </summary>
        public int IdReasonCancellation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: OrtReasonCancellationReasonCancellationCode
        /// </summary>
        public string OrtReasonCancellationReasonCancellationCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdBranch
        /// </summary>
        public int IdBranch { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: TerBranchBranchCode
        /// </summary>
        public string TerBranchBranchCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdSystem
        /// </summary>
        public int IdSystem { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: CatSystemSystemCode
        /// </summary>
        public string CatSystemSystemCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdDepartmentRequest
        /// </summary>
        public int IdDepartmentRequest { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: OrtDepartmentRequestDepartmentRequestCode
        /// </summary>
        public string OrtDepartmentRequestDepartmentRequestCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdContract
        /// </summary>
        public int IdContract { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: CntContractContractCode
        /// </summary>
        public string CntContractContractCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: IdZone
        /// </summary>
        public int IdZone { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: GenZoneZoneCode
        /// </summary>
        public string GenZoneZoneCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: CMM
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocumentNumber
        /// </summary>
        public int DocDocumentWorkorderDocumentNumber { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSubtotal
        /// </summary>
        public double DocDocumentWorkorderSubtotal { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDiscount
        /// </summary>
        public double DocDocumentWorkorderDiscount { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIva
        /// </summary>
        public double DocDocumentWorkorderIva { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTotal
        /// </summary>
        public double DocDocumentWorkorderTotal { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderCost
        /// </summary>
        public double DocDocumentWorkorderCost { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderCosteffectiveness
        /// </summary>
        public double DocDocumentWorkorderCosteffectiveness { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTRM
        /// </summary>
        public double DocDocumentWorkorderTrm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDateDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDateSuggestedDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateSuggestedDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDateClosingDd
        /// </summary>
        public DateTime DocDocumentWorkorderDateClosingDd { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDateLimitDh
        /// </summary>
        public DateTime DocDocumentWorkorderDateLimitDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdSubtypeDocument
        /// </summary>
        public int DocDocumentWorkorderIdSubtypeDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocSubtypeDocumentSubtypeDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdThirdClient
        /// </summary>
        public int DocDocumentWorkorderIdThirdClient { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTerThirdClientThirdCode
        /// </summary>
        public string DocDocumentWorkorderTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdDocument
        /// </summary>
        public int DocDocumentWorkorderIdDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocDocumentParentDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocDocumentParentDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocDocumentParentDocumentNumber
        /// </summary>
        public int DocDocumentWorkorderDocDocumentParentDocumentNumber { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdThirdSupplier
        /// </summary>
        public int DocDocumentWorkorderIdThirdSupplier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTerThirdSupplierThirdCode
        /// </summary>
        public string DocDocumentWorkorderTerThirdSupplierThirdCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdPriorityDocument
        /// </summary>
        public int DocDocumentWorkorderIdPriorityDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocPriorityDocumentPriorityDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocPriorityDocumentPriorityDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdCurrency
        /// </summary>
        public int DocDocumentWorkorderIdCurrency { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderGenCurrencyCurrencyCode
        /// </summary>
        public string DocDocumentWorkorderGenCurrencyCurrencyCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdStateTypeDocument
        /// </summary>
        public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocStateTypeDocumentStateTypeDocumentCode
        /// </summary>
        public string DocDocumentWorkorderDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdReasonstate
        /// </summary>
        public int DocDocumentWorkorderIdReasonstate { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocReasonstateReasonstateCode
        /// </summary>
        public string DocDocumentWorkorderDocReasonstateReasonstateCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdUserAssigned
        /// </summary>
        public int DocDocumentWorkorderIdUserAssigned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSegUserAssignedUserCode
        /// </summary>
        public string DocDocumentWorkorderSegUserAssignedUserCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSegUserAssignedIdentification
        /// </summary>
        public string DocDocumentWorkorderSegUserAssignedIdentification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdUserInUse
        /// </summary>
        public int DocDocumentWorkorderIdUserInUse { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSegUserInUseUserCode
        /// </summary>
        public string DocDocumentWorkorderSegUserInUseUserCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSegUserInUseIdentification
        /// </summary>
        public string DocDocumentWorkorderSegUserInUseIdentification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocumentWorkorder
        /// </summary>
        public string DocumentWorkorder { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: ReasonService
        /// </summary>
        public string ReasonService { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Contact
        /// </summary>
        public string Contact { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Phone
        /// </summary>
        public string Phone { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: GenTypeServiceTypeService
        /// </summary>
        public string GenTypeServiceTypeService { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: EquEquipmentEquipment
        /// </summary>
        public string EquEquipmentEquipment { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: EquEquipmentEquipmentSerial
        /// </summary>
        public string EquEquipmentEquipmentSerial { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: SegUserCoordinatorUser
        /// </summary>
        public string SegUserCoordinatorUser { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: OrtReasonCancellationReasonCancellation
        /// </summary>
        public string OrtReasonCancellationReasonCancellation { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: TerBranchBranch
        /// </summary>
        public string TerBranchBranch { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: CatSystemSystem
        /// </summary>
        public string CatSystemSystem { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: OrtDepartmentRequestDepartmentRequest
        /// </summary>
        public string OrtDepartmentRequestDepartmentRequest { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: CntContractContract
        /// </summary>
        public string CntContractContract { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: CntContractNumber
        /// </summary>
        public string CntContractNumber { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: GenZoneZone
        /// </summary>
        public string GenZoneZone { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderPrefix
        /// </summary>
        public string DocDocumentWorkorderPrefix { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocSubtypeDocumentSubtypeDocument
        /// </summary>
        public string DocDocumentWorkorderDocSubtypeDocumentSubtypeDocument { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocSubtypeDocumentPrefix
        /// </summary>
        public string DocDocumentWorkorderDocSubtypeDocumentPrefix { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTerThirdClientThird
        /// </summary>
        public string DocDocumentWorkorderTerThirdClientThird { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTerThirdClientThirdNit
        /// </summary>
        public string DocDocumentWorkorderTerThirdClientThirdNit { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocDocumentParentDocument
        /// </summary>
        public string DocDocumentWorkorderDocDocumentParentDocument { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocDocumentParentPrefix
        /// </summary>
        public string DocDocumentWorkorderDocDocumentParentPrefix { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocDocumentParentIdentifier
        /// </summary>
        public string DocDocumentWorkorderDocDocumentParentIdentifier { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTerThirdSupplierThird
        /// </summary>
        public string DocDocumentWorkorderTerThirdSupplierThird { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderTerThirdSupplierThirdNit
        /// </summary>
        public string DocDocumentWorkorderTerThirdSupplierThirdNit { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocPriorityDocumentPriorityDocument
        /// </summary>
        public string DocDocumentWorkorderDocPriorityDocumentPriorityDocument { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderGenCurrencyCurrency
        /// </summary>
        public string DocDocumentWorkorderGenCurrencyCurrency { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocStateTypeDocumentStateTypeDocument
        /// </summary>
        public string DocDocumentWorkorderDocStateTypeDocumentStateTypeDocument { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderDocReasonstateReasonstate
        /// </summary>
        public string DocDocumentWorkorderDocReasonstateReasonstate { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSegUserAssignedUser
        /// </summary>
        public string DocDocumentWorkorderSegUserAssignedUser { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderSegUserInUseUser
        /// </summary>
        public string DocDocumentWorkorderSegUserInUseUser { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: DocDocumentWorkorderIdentifier
        /// </summary>
        public string DocDocumentWorkorderIdentifier { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderBaseObject Field: Multicompany
        /// </summary>
        public string Multicompany { get; set; } = null;

    }
}
