using System;
using System.Linq;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Class from View: CYDEVEX.View_DocDocumentWorkorder
    /// </summary>
    public class ViewDocDocumentWorkorderFullObject
    {
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject identification: Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Uid
        /// </summary>
        public string Uid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: EID
        /// </summary>
        public string Eid { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdUserModifier
        /// </summary>
        public int IdUserModifier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdUserCreator
        /// </summary>
        public int IdUserCreator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateModification
        /// </summary>
        public DateTime DateModification { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateCreation
        /// </summary>
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Active
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: InWorkshop
        /// </summary>
        public bool InWorkshop { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DiagnosisInitial
        /// </summary>
        public string DiagnosisInitial { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Jobtitle
        /// </summary>
        public string Jobtitle { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Fax
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: AddressLocation
        /// </summary>
        public string AddressLocation { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DurationDear
        /// </summary>
        public double DurationDear { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateWarrantyDd
        /// </summary>
        public DateTime? DateWarrantyDd { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateCommitmentDh
        /// </summary>
        public DateTime DateCommitmentDh { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Jobs
        /// </summary>
        public string Jobs { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Recommendations
        /// </summary>
        public string Recommendations { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Commitments
        /// </summary>
        public string Commitments { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: ClaimFactory
        /// </summary>
        public string ClaimFactory { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: PercentageClient
        /// </summary>
        public double? PercentageClient { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: PercentageDistributor
        /// </summary>
        public double? PercentageDistributor { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: PercentageMaker
        /// </summary>
        public double? PercentageMaker { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: AccordingMaintenanceroutine
        /// </summary>
        public bool? AccordingMaintenanceroutine { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DistributeCenters
        /// </summary>
        public bool? DistributeCenters { get; set; }

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdTypeService
        /// </summary>
        public int IdTypeService { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdEquipment
        /// </summary>
        public int IdEquipment { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdUserCoordinator
        /// </summary>
        public int IdUserCoordinator { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdReasonCancellation
        /// </summary>
        public int IdReasonCancellation { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdBranch
        /// </summary>
        public int IdBranch { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdSystem
        /// </summary>
        public int IdSystem { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdDepartmentRequest
        /// </summary>
        public int IdDepartmentRequest { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdContract
        /// </summary>
        public int IdContract { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdZone
        /// </summary>
        public int IdZone { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: CMM
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DocumentCode
        /// </summary>
        public string DocumentCode { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DocumentNumber
        /// </summary>
        public int DocumentNumber { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Subtotal
        /// </summary>
        public double Subtotal { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Discount
        /// </summary>
        public double Discount { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Iva
        /// </summary>
        public double Iva { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Total
        /// </summary>
        public double Total { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Cost
        /// </summary>
        public double Cost { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Costeffectiveness
        /// </summary>
        public double Costeffectiveness { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: TRM
        /// </summary>
        public double Trm { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateDh
        /// </summary>
        public DateTime DateDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateSuggestedDh
        /// </summary>
        public DateTime DateSuggestedDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateClosingDd
        /// </summary>
        public DateTime DateClosingDd { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DateLimitDh
        /// </summary>
        public DateTime DateLimitDh { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdSubtypeDocument
        /// </summary>
        public int IdSubtypeDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdThirdClient
        /// </summary>
        public int IdThirdClient { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdDocument
        /// </summary>
        public int IdDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdThirdSupplier
        /// </summary>
        public int IdThirdSupplier { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdPriorityDocument
        /// </summary>
        public int IdPriorityDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdCurrency
        /// </summary>
        public int IdCurrency { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdStateTypeDocument
        /// </summary>
        public int IdStateTypeDocument { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdReasonstate
        /// </summary>
        public int IdReasonstate { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: SubtotalPlanned
        /// </summary>
        public double SubtotalPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DiscountPlanned
        /// </summary>
        public double DiscountPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IvaPlanned
        /// </summary>
        public double IvaPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: TotalPlanned
        /// </summary>
        public double TotalPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: CostPlanned
        /// </summary>
        public double CostPlanned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdUserAssigned
        /// </summary>
        public int IdUserAssigned { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: IdUserInUse
        /// </summary>
        public int IdUserInUse { get; set; }
        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: DocumentWorkorder
        /// </summary>
        public string DocumentWorkorder { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: ReasonService
        /// </summary>
        public string ReasonService { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Contact
        /// </summary>
        public string Contact { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Phone
        /// </summary>
        public string Phone { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Prefix
        /// </summary>
        public string Prefix { get; set; } = null;

        /// <summary>
        /// ViewDocDocumentWorkorderFullObject Field: Identifier
        /// </summary>
        public string Identifier { get; set; } = null;

    }
}
