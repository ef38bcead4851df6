/*
 * Holds one flat record that sets a setting-projection row beside the columns of the equipment,
 * contract, service type, document subtype, coordinating user and document state it points to.
 * Each related group starts with an int Id and continues with columns named with that group's
 * prefix. The class has no methods or constructor logic, so it is only filled and read one
 * property at a time. The [JsonIgnore] on the password property comes from System.Text.Json, so
 * only that serializer obeys it. That serializer also skips it when reading, so a password in
 * incoming JSON is never read into the object.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCntSettingProjectionDTO
{
    /// <summary>
    /// Id is this row's own key. Every unprefixed Id property further down (IdEquipment, IdContract
    /// and the rest) is also a plain int, so an unset link reads 0, not null.
    /// </summary>
    public int Id { get; set; }
    public string? SettingProjection { get; set; } = null;
    /// <summary>
    /// null! only silences the compiler's nullable warning; it assigns no value.
    /// SettingProjectionCode is therefore null after construction despite its non-nullable type,
    /// and the same holds for every string below that is initialised this way.
    /// </summary>
    public string SettingProjectionCode { get; set; } = null!;
    /// <summary>
    /// IdEquipment and EquEquipmentIdEquipment further down are two separate properties. Nothing
    /// here keeps them equal, so they can differ if only one of them is set.
    /// </summary>
    public int IdEquipment { get; set; }
    public string? EquEquipmentEquipment { get; set; } = null;
    public string? EquEquipmentEquipmentSerial { get; set; } = null;
    public string? EquEquipmentEquipmentCode { get; set; } = null;
    public string? EquEquipmentNameContact { get; set; } = null;
    public string? EquEquipmentPhoneContact { get; set; } = null;
    public string? EquEquipmentLocation { get; set; } = null;
    public string? EquEquipmentObservations { get; set; } = null;
    public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
    public double? EquEquipmentHoursWarranty { get; set; }
    public DateTime? EquEquipmentLastReadingDh { get; set; }
    /// <summary>
    /// EquEquipmentHorometerCurrent and EquEquipmentAverageHours are plain double, unlike the
    /// nullable equipment values around them, so a missing reading and a reading of 0 look the same
    /// here.
    /// </summary>
    public double EquEquipmentHorometerCurrent { get; set; }
    public double EquEquipmentAverageHours { get; set; }
    /// <summary>
    /// EquEquipmentCost is decimal?, while the price fields further down are double?. C# has no
    /// implicit conversion between decimal and double, so any arithmetic that mixes them needs an
    /// explicit cast.
    /// </summary>
    public decimal? EquEquipmentCost { get; set; }
    public DateTime? EquEquipmentDateImportDd { get; set; }
    public string? EquEquipmentWarrantyCancelled { get; set; } = null;
    public int EquEquipmentIdCatalogEquipment { get; set; }
    public int EquEquipmentIdSystem { get; set; }
    public int EquEquipmentIdBranch { get; set; }
    public int EquEquipmentIdZone { get; set; }
    public int EquEquipmentIdVersionEquipment { get; set; }
    public int EquEquipmentIdThirdBuyer { get; set; }
    public int EquEquipmentIdThird { get; set; }
    public int EquEquipmentIdThirdService { get; set; }
    public int EquEquipmentIdEquipment { get; set; }
    public int EquEquipmentIdStateEquipment { get; set; }
    public int EquEquipmentIdCenterCost { get; set; }
    public string? EquEquipmentCmm { get; set; } = null;
    public int IdContract { get; set; }
    public string? CntContractContract { get; set; } = null;
    public string? CntContractNumber { get; set; } = null;
    public string CntContractContractCode { get; set; } = null!;
    public decimal? CntContractTotalContract { get; set; }
    public decimal? CntContractBudget { get; set; }
    /// <summary>
    /// The contract start date is non-nullable and reads DateTime.MinValue when unset, while the
    /// end date may be null, so code that reads the end date has to handle null.
    /// </summary>
    public DateTime CntContractDateStartDd { get; set; }
    public DateTime? CntContractDateEndDd { get; set; }
    public int? CntContractDaysCompliance { get; set; }
    public string? CntContractConditions { get; set; } = null;
    public int CntContractIdPeriodContract { get; set; }
    public int CntContractIdThird { get; set; }
    public int CntContractIdTypeService { get; set; }
    public int CntContractIdTypeContract { get; set; }
    public int CntContractIdThirdService { get; set; }
    public int CntContractIdSubtypeDocument { get; set; }
    public int CntContractIdDepartmentRequest { get; set; }
    public int CntContractIdUserCoordinator { get; set; }
    public int CntContractIdDocumentRental { get; set; }
    public int CntContractIdStateTypeDocumentInitial { get; set; }
    public int CntContractIdSubtypeDocumentRequest { get; set; }
    public string? CntContractCmm { get; set; } = null;
    /// <summary>
    /// DateStartDd and DateEndDd have no group prefix and are separate from CntContractDateStartDd
    /// and CntContractDateEndDd. Both are non-nullable, so an object built without them holds
    /// DateTime.MinValue.
    /// </summary>
    public DateTime DateStartDd { get; set; }
    public DateTime DateEndDd { get; set; }
    public int Frequency { get; set; }
    public int Interval { get; set; }
    public int DayAvailable { get; set; }
    /// <summary>
    /// ByJob and IncludeMinors are int? here, but the settings-contract DTOs declare properties
    /// with the same names as bool?. Copying values between those types needs an explicit
    /// conversion, because C# does not convert int? to bool? on its own.
    /// </summary>
    public int? ByJob { get; set; }
    public int? IncludeMinors { get; set; }
    public int? ApproximateTo { get; set; }
    /// <summary>
    /// PriceVisit, PriceService and Average are double?, so they carry binary floating-point
    /// rounding. For example, adding 0.1 and 0.2 as doubles gives 0.30000000000000004.
    /// </summary>
    public double? PriceVisit { get; set; }
    public double? PriceService { get; set; }
    public double? Average { get; set; }
    public int? Strategy { get; set; }
    public int IdTypeService { get; set; }
    public string? GenTypeServiceTypeService { get; set; } = null;
    public string GenTypeServiceTypeServiceCode { get; set; } = null!;
    /// <summary>
    /// GenTypeServiceHasWarranty and GenTypeServiceDaysWarranty are each nullable, so either one
    /// can be absent while the other has a value.
    /// </summary>
    public bool? GenTypeServiceHasWarranty { get; set; }
    public int? GenTypeServiceDaysWarranty { get; set; }
    public string? GenTypeServiceCmm { get; set; } = null;
    /// <summary>
    /// The DocSubtypeDocument columns appear again after IdSubtypeDocumentParent with a Parent
    /// infix. The two sets have the same nineteen names, apart from that infix, and the same types.
    /// A column added to or removed from one set has to be matched in the other to keep them
    /// aligned.
    /// </summary>
    public int IdSubtypeDocument { get; set; }
    public string? DocSubtypeDocumentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
    public string? DocSubtypeDocumentPrefix { get; set; } = null;
    public int DocSubtypeDocumentConsecutive { get; set; }
    public int DocSubtypeDocumentIdTypeDocument { get; set; }
    public bool DocSubtypeDocumentSchedulePlanned { get; set; }
    public bool DocSubtypeDocumentAddApplicant { get; set; }
    public bool DocSubtypeDocumentSeeCenterCost { get; set; }
    public bool DocSubtypeDocumentSeeIncoterm { get; set; }
    public bool DocSubtypeDocumentValUrgent { get; set; }
    public bool DocSubtypeDocumentBlockDispatch { get; set; }
    public bool DocSubtypeDocumentCloseReq { get; set; }
    public bool DocSubtypeDocumentExecuteReturn { get; set; }
    public int DocSubtypeDocumentTypePayment { get; set; }
    public int DocSubtypeDocumentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp { get; set; }
    public string? DocSubtypeDocumentCmm { get; set; } = null;
    public int IdUserCoordinator { get; set; }
    public string? SegUserCoordinatorUser { get; set; } = null;
    public string SegUserCoordinatorUserCode { get; set; } = null!;
    public int? SegUserCoordinatorAttemptsFailed { get; set; }
    public int? SegUserCoordinatorNumberIncome { get; set; }
    public DateTime? SegUserCoordinatorDateLastIncomeDh { get; set; }
    public DateTime? SegUserCoordinatorDateTriedFailedDh { get; set; }
    /// <summary>
    /// Carries the user's password column exactly as the view returns it. Anything that serializes
    /// this whole object to JSON leaves that value out.
    /// </summary>
    [JsonIgnore]
    public string? SegUserCoordinatorPassword { get; set; } = null;
    public string? SegUserCoordinatorName { get; set; } = null;
    public string? SegUserCoordinatorProfession { get; set; } = null;
    public string? SegUserCoordinatorAddress { get; set; } = null;
    public string? SegUserCoordinatorPhone { get; set; } = null;
    public decimal? SegUserCoordinatorCostHour { get; set; }
    public double? SegUserCoordinatorPercentageCommission { get; set; }
    public bool? SegUserCoordinatorAccessAlive { get; set; }
    public bool? SegUserCoordinatorChangePassword { get; set; }
    public DateTime? SegUserCoordinatorDateLastChangePasswordDh { get; set; }
    public bool SegUserCoordinatorApplySurcharge { get; set; }
    public bool SegUserCoordinatorSex { get; set; }
    public int SegUserCoordinatorIdProfile { get; set; }
    public int SegUserCoordinatorIdJobtitle { get; set; }
    public int SegUserCoordinatorIdGroup { get; set; }
    public int SegUserCoordinatorIdZone { get; set; }
    /// <summary>
    /// SegUserCoordinatorIdentification is a string, not an int like the Id columns, and is null
    /// until assigned because of its null! initialiser.
    /// </summary>
    public string SegUserCoordinatorIdentification { get; set; } = null!;
    public int SegUserCoordinatorIdUser { get; set; }
    public bool SegUserCoordinatorEnabled { get; set; }
    public string? SegUserCoordinatorEmail { get; set; } = null;
    /// <summary>
    /// SegUserCoordinatorIdDevice is a nullable string despite its Id prefix, unlike the int Id
    /// columns of this group.
    /// </summary>
    public string? SegUserCoordinatorIdDevice { get; set; } = null;
    public string? SegUserCoordinatorCmm { get; set; } = null;
    /// <summary>
    /// The DocStateTypeDocumentInitial columns are repeated after IdStateTypeDocumentInitialParent
    /// with a Parent infix. They have the same thirteen names apart from that infix and the same
    /// types, so changes to one set must be mirrored in the other.
    /// </summary>
    public int IdStateTypeDocumentInitial { get; set; }
    public string? DocStateTypeDocumentInitialStateTypeDocument { get; set; } = null;
    public string DocStateTypeDocumentInitialStateTypeDocumentCode { get; set; } = null!;
    public bool DocStateTypeDocumentInitialAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentInitialEditDocument { get; set; }
    public int DocStateTypeDocumentInitialOrder { get; set; }
    public string? DocStateTypeDocumentInitialColor { get; set; } = null;
    public bool DocStateTypeDocumentInitialCanReturn { get; set; }
    public bool DocStateTypeDocumentInitialAffectsInventory { get; set; }
    public int DocStateTypeDocumentInitialIdTypeDocument { get; set; }
    public string? DocStateTypeDocumentInitialDescription { get; set; } = null;
    public bool DocStateTypeDocumentInitialObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentInitialReasonMandatory { get; set; }
    public string? DocStateTypeDocumentInitialCmm { get; set; } = null;
    public int IdSubtypeDocumentParent { get; set; }
    public string? DocSubtypeDocumentParentSubtypeDocument { get; set; } = null;
    public string DocSubtypeDocumentParentSubtypeDocumentCode { get; set; } = null!;
    public string? DocSubtypeDocumentParentPrefix { get; set; } = null;
    public int DocSubtypeDocumentParentConsecutive { get; set; }
    public int DocSubtypeDocumentParentIdTypeDocument { get; set; }
    public bool DocSubtypeDocumentParentSchedulePlanned { get; set; }
    public bool DocSubtypeDocumentParentAddApplicant { get; set; }
    public bool DocSubtypeDocumentParentSeeCenterCost { get; set; }
    public bool DocSubtypeDocumentParentSeeIncoterm { get; set; }
    public bool DocSubtypeDocumentParentValUrgent { get; set; }
    public bool DocSubtypeDocumentParentBlockDispatch { get; set; }
    public bool DocSubtypeDocumentParentCloseReq { get; set; }
    public bool DocSubtypeDocumentParentExecuteReturn { get; set; }
    public int DocSubtypeDocumentParentTypePayment { get; set; }
    public int DocSubtypeDocumentParentShowPendingDocument { get; set; }
    public bool DocSubtypeDocumentParentAmountAssistant { get; set; }
    public bool DocSubtypeDocumentParentShowValuesExecuted { get; set; }
    public int DocSubtypeDocumentParentFilesAttachmentsApp { get; set; }
    public string? DocSubtypeDocumentParentCmm { get; set; } = null;
    /// <summary>
    /// This Cmm has no group prefix and sits between the two Parent groups. It is a separate
    /// property from each group's own prefixed Cmm column.
    /// </summary>
    public string? Cmm { get; set; } = null;
    public int IdStateTypeDocumentInitialParent { get; set; }
    public string? DocStateTypeDocumentInitialParentStateTypeDocument { get; set; } = null;
    public string DocStateTypeDocumentInitialParentStateTypeDocumentCode { get; set; } = null!;
    public bool DocStateTypeDocumentInitialParentAffectsIndicator { get; set; }
    public bool DocStateTypeDocumentInitialParentEditDocument { get; set; }
    public int DocStateTypeDocumentInitialParentOrder { get; set; }
    public string? DocStateTypeDocumentInitialParentColor { get; set; } = null;
    public bool DocStateTypeDocumentInitialParentCanReturn { get; set; }
    public bool DocStateTypeDocumentInitialParentAffectsInventory { get; set; }
    public int DocStateTypeDocumentInitialParentIdTypeDocument { get; set; }
    public string? DocStateTypeDocumentInitialParentDescription { get; set; } = null;
    public bool DocStateTypeDocumentInitialParentObservationsMandatory { get; set; }
    public bool DocStateTypeDocumentInitialParentReasonMandatory { get; set; }
    public string? DocStateTypeDocumentInitialParentCmm { get; set; } = null;
}
