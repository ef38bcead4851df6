/*
 * Pairs one IdDocumentWorkorder with one IdTestCheckList in a wide flattened row. Every column of
 * the joined work order is copied under a DocDocumentWorkorder prefix and the joined checklist
 * columns under CatTestCheckList, next to the row's own Id, Cmm and
 * DocumentWorkorderTestCheckList. It holds every member of
 * ViewDocDocumentWorkorderTestCheckListBaseDTO with the same name and type, and adds the full work
 * order columns, CatTestCheckListAlive and CatTestCheckListCmm.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentWorkorderTestCheckListDTO
    {
        public int Id { get; set; }
        public int IdDocumentWorkorder { get; set; }
        /// <summary>
        /// These DocDocumentWorkorder properties repeat the members of
        /// ViewDocDocumentWorkorderFullDTO with the same value types, its Id appearing as
        /// IdDocumentWorkorder. Jobtitle, Cmm and DocumentCode are nullable strings here, and
        /// DocumentWorkorder, ReasonService, Contact, Phone, Prefix and Identifier appear near the
        /// end of the class.
        /// </summary>
        public bool DocDocumentWorkorderInWorkshop { get; set; }
        public string? DocDocumentWorkorderDiagnosisInitial { get; set; }
        public string? DocDocumentWorkorderJobtitle { get; set; }
        public string? DocDocumentWorkorderFax { get; set; }
        public string? DocDocumentWorkorderEmail { get; set; }
        public string? DocDocumentWorkorderAddressLocation { get; set; }
        public double DocDocumentWorkorderDurationDear { get; set; }
        /// <summary>
        /// Only DocDocumentWorkorderDateWarrantyDd can be null; the other work order dates read
        /// DateTime.MinValue when not filled.
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }
        public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }
        public string? DocDocumentWorkorderJobs { get; set; }
        public string? DocDocumentWorkorderRecommendations { get; set; }
        public string? DocDocumentWorkorderCommitments { get; set; }
        public string? DocDocumentWorkorderClaimFactory { get; set; }
        /// <summary>
        /// The three percentages and the two bool? flags that follow are nullable, so a missing
        /// value is null rather than 0 or false.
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
        public string? DocDocumentWorkorderCmm { get; set; }
        public string? DocDocumentWorkorderDocumentCode { get; set; }
        public int DocDocumentWorkorderDocumentNumber { get; set; }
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
        public double DocDocumentWorkorderSubtotalPlanned { get; set; }
        public double DocDocumentWorkorderDiscountPlanned { get; set; }
        public double DocDocumentWorkorderIvaPlanned { get; set; }
        public double DocDocumentWorkorderTotalPlanned { get; set; }
        public double DocDocumentWorkorderCostPlanned { get; set; }
        public int DocDocumentWorkorderIdUserAssigned { get; set; }
        public int DocDocumentWorkorderIdUserInUse { get; set; }
        /// <summary>
        /// DocDocumentWorkorderCmm1 is a second, separate string alongside DocDocumentWorkorderCmm;
        /// nothing in the class ties their values together.
        /// </summary>
        public string? DocDocumentWorkorderCmm1 { get; set; }
        /// <summary>
        /// Checklist side of the join starts here: its key, code, CatTestCheckListAlive flag and
        /// CatTestCheckListCmm. The checklist text is CatTestCheckListTestCheckList at the end.
        /// </summary>
        public int IdTestCheckList { get; set; }
        public string? CatTestCheckListTestCheckListCode { get; set; }
        public bool CatTestCheckListAlive { get; set; }
        public string? CatTestCheckListCmm { get; set; }
        /// <summary>
        /// Cmm is the row's own non-nullable string and, without an initializer, starts as null.
        /// </summary>
        public string Cmm { get; set; }
        public string? DocumentWorkorderTestCheckList { get; set; }
        public string? DocDocumentWorkorderDocumentWorkorder { get; set; }
        public string? DocDocumentWorkorderReasonService { get; set; }
        public string? DocDocumentWorkorderContact { get; set; }
        public string? DocDocumentWorkorderPhone { get; set; }
        public string? DocDocumentWorkorderPrefix { get; set; }
        public string? DocDocumentWorkorderIdentifier { get; set; }
        public string? CatTestCheckListTestCheckList { get; set; }
    }
}
