/*
 * Holds one work order row as plain get/set auto-properties with no logic, so it only stores what
 * a caller assigns. Most linked records appear as an int Id property followed by string properties
 * that share one name prefix, such as IdEquipment with EquEquipmentEquipmentCode,
 * EquEquipmentEquipment and EquEquipmentEquipmentSerial. Properties prefixed DocDocumentWorkorder
 * add the document header columns: numbering, amounts, dates, parties, state and users. Value
 * types left unset read as 0, false or DateTime.MinValue, while nullable ones read as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDocDocumentWorkorderBaseDTO
{
    public int Id { get; set; }
    /// <summary>
    /// The explicit = null initializers here and below match the default for a nullable string, so
    /// they do not change the starting value.
    /// </summary>
    public string? DocumentWorkorder { get; set; } = null;
    public bool InWorkshop { get; set; }
    public string? DiagnosisInitial { get; set; }
    public string? ReasonService { get; set; } = null;
    public string? Contact { get; set; } = null;
    public string? Phone { get; set; } = null;
    public string? Jobtitle { get; set; }
    public string? Fax { get; set; }
    public string? Email { get; set; }
    public string? AddressLocation { get; set; }
    /// <summary>
    /// DurationDear is a non-nullable double, so an unset duration reads as 0 and cannot be told
    /// apart from a real zero.
    /// </summary>
    public double DurationDear { get; set; }
    /// <summary>
    /// Only the warranty date is nullable. The commitment date below and the four header dates read
    /// as DateTime.MinValue when never set.
    /// </summary>
    public DateTime? DateWarrantyDd { get; set; }
    public DateTime DateCommitmentDh { get; set; }
    public string? Jobs { get; set; }
    public string? Recommendations { get; set; }
    public string? Commitments { get; set; }
    public string? ClaimFactory { get; set; }
    /// <summary>
    /// The three percentages are nullable, so null differs from 0. No code here checks their range
    /// or that they add up to 100.
    /// </summary>
    public double? PercentageClient { get; set; }
    public double? PercentageDistributor { get; set; }
    public double? PercentageMaker { get; set; }
    /// <summary>
    /// Nullable bools give three states: true, false, and null for not set.
    /// </summary>
    public bool? AccordingMaintenanceroutine { get; set; }
    public bool? DistributeCenters { get; set; }
    /// <summary>
    /// Id properties are non-nullable ints, so an unset link reads as 0. The code and name strings
    /// after each one stay null until assigned.
    /// </summary>
    public int IdTypeService { get; set; }
    public string? GenTypeServiceTypeServiceCode { get; set; }
    public string? GenTypeServiceTypeService { get; set; } = null;
    public int IdEquipment { get; set; }
    public string? EquEquipmentEquipmentCode { get; set; }
    public string? EquEquipmentEquipment { get; set; } = null;
    public string? EquEquipmentEquipmentSerial { get; set; } = null;
    public int IdUserCoordinator { get; set; }
    public string? SegUserCoordinatorUserCode { get; set; }
    public string? SegUserCoordinatorIdentification { get; set; }
    public string? SegUserCoordinatorUser { get; set; } = null;
    public int IdReasonCancellation { get; set; }
    public string? OrtReasonCancellationReasonCancellationCode { get; set; }
    public string? OrtReasonCancellationReasonCancellation { get; set; } = null;
    public int IdBranch { get; set; }
    public string? TerBranchBranchCode { get; set; }
    public string? TerBranchBranch { get; set; } = null;
    public int IdSystem { get; set; }
    public string? CatSystemSystemCode { get; set; }
    public string? CatSystemSystem { get; set; } = null;
    public int IdDepartmentRequest { get; set; }
    public string? OrtDepartmentRequestDepartmentRequestCode { get; set; }
    public string? OrtDepartmentRequestDepartmentRequest { get; set; } = null;
    public int IdContract { get; set; }
    public string? CntContractContractCode { get; set; }
    public string? CntContractContract { get; set; } = null;
    public string? CntContractNumber { get; set; } = null;
    public int IdZone { get; set; }
    public string? GenZoneZoneCode { get; set; }
    public string? GenZoneZone { get; set; } = null;
    public string? Cmm { get; set; }
    public string? DocDocumentWorkorderDocumentCode { get; set; }
    public string? DocDocumentWorkorderPrefix { get; set; } = null;
    /// <summary>
    /// The number is stored apart from the prefix and the document code, and nothing here joins
    /// them into one label.
    /// </summary>
    public int DocDocumentWorkorderDocumentNumber { get; set; }
    public string? DocDocumentWorkorderDocSubtypeDocumentSubtypeDocumentCode { get; set; }
    public string? DocDocumentWorkorderDocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string? DocDocumentWorkorderDocSubtypeDocumentPrefix { get; set; } = null;
    /// <summary>
    /// The amounts are independent doubles. Setting Subtotal 100, Discount 10 and Iva 18 leaves
    /// Total at 0 until Total itself is assigned, since no property derives one from another.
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
    public string? DocDocumentWorkorderTerThirdClientThirdCode { get; set; }
    public string? DocDocumentWorkorderTerThirdClientThird { get; set; } = null;
    public string? DocDocumentWorkorderTerThirdClientThirdNit { get; set; } = null;
    /// <summary>
    /// IdDocument is followed by columns named Parent, which give that document's code, number,
    /// name, prefix and identifier.
    /// </summary>
    public int DocDocumentWorkorderIdDocument { get; set; }
    public string? DocDocumentWorkorderDocDocumentParentDocumentCode { get; set; }
    public int DocDocumentWorkorderDocDocumentParentDocumentNumber { get; set; }
    public string? DocDocumentWorkorderDocDocumentParentDocument { get; set; } = null;
    public string? DocDocumentWorkorderDocDocumentParentPrefix { get; set; } = null;
    public string? DocDocumentWorkorderDocDocumentParentIdentifier { get; set; } = null;
    public int DocDocumentWorkorderIdThirdSupplier { get; set; }
    public string? DocDocumentWorkorderTerThirdSupplierThirdCode { get; set; }
    public string? DocDocumentWorkorderTerThirdSupplierThird { get; set; } = null;
    public string? DocDocumentWorkorderTerThirdSupplierThirdNit { get; set; } = null;
    public int DocDocumentWorkorderIdPriorityDocument { get; set; }
    public string? DocDocumentWorkorderDocPriorityDocumentPriorityDocumentCode { get; set; }
    public string? DocDocumentWorkorderDocPriorityDocumentPriorityDocument { get; set; } = null;
    public int DocDocumentWorkorderIdCurrency { get; set; }
    public string? DocDocumentWorkorderGenCurrencyCurrencyCode { get; set; }
    public string? DocDocumentWorkorderGenCurrencyCurrency { get; set; } = null;
    public int DocDocumentWorkorderIdStateTypeDocument { get; set; }
    public string? DocDocumentWorkorderDocStateTypeDocumentStateTypeDocumentCode { get; set; }
    public string? DocDocumentWorkorderDocStateTypeDocumentStateTypeDocument { get; set; } = null;
    public int DocDocumentWorkorderIdReasonstate { get; set; }
    public string? DocDocumentWorkorderDocReasonstateReasonstateCode { get; set; }
    public string? DocDocumentWorkorderDocReasonstateReasonstate { get; set; } = null;
    /// <summary>
    /// The assigned user and the in-use user each repeat the coordinator's shape: an int id, a
    /// code, an identification and a name.
    /// </summary>
    public int DocDocumentWorkorderIdUserAssigned { get; set; }
    public string? DocDocumentWorkorderSegUserAssignedUserCode { get; set; }
    public string? DocDocumentWorkorderSegUserAssignedIdentification { get; set; }
    public string? DocDocumentWorkorderSegUserAssignedUser { get; set; } = null;
    public int DocDocumentWorkorderIdUserInUse { get; set; }
    public string? DocDocumentWorkorderSegUserInUseUserCode { get; set; }
    public string? DocDocumentWorkorderSegUserInUseIdentification { get; set; }
    public string? DocDocumentWorkorderSegUserInUseUser { get; set; } = null;
    /// <summary>
    /// Identifier is a string separate from the int Id at the top, and assigning one does not set
    /// the other.
    /// </summary>
    public string? DocDocumentWorkorderIdentifier { get; set; } = null;
}
