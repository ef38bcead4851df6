/*
 * Holds one flat record of setting-projection data plus copies of fields from related records.
 * Each related group starts with an IdX key, followed by properties named with that record's
 * prefix (Equ, Cnt, Gen, Doc, Seg). There is no logic: callers fill the public setters and read
 * the object or hand it to a serializer, and nothing keeps a key in step with its prefixed fields.
 * The single import exists for the JsonIgnore attribute further down. Value-typed properties read
 * 0, false or DateTime.MinValue until set, while the nullable ones stay null.
 */
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

/// <summary>
/// It has no base class or interface, so it shares no members with the other objects here even
/// where names match; moving data between them means assigning each property by hand.
/// </summary>
public class ViewCntSettingProjectionObject
{
    public int Id
    { get; set; }
    public string Uid
    { get; set; }
    public string Eid
    { get; set; }
    public int IdUserModifier
    { get; set; }
    public int IdUserCreator
    { get; set; }
    /// <summary>
    /// Both audit dates are non-nullable, so an instance built without them reads DateTime.MinValue
    /// rather than null, and a "not set" test must compare against that value.
    /// </summary>
    public DateTime DateModification
    { get; set; }
    public DateTime DateCreation
    { get; set; }
    public bool Active
    { get; set; }
    /// <summary>
    /// The = null initializer gives the same value every string property here already defaults to,
    /// so SettingProjection and SettingProjectionCode both start null.
    /// </summary>
    public string SettingProjection
    { get; set; } = null;
    public string SettingProjectionCode
    { get; set; }
    /// <summary>
    /// IdEquipment and the Equ-prefixed properties are independent setters, so changing IdEquipment
    /// leaves EquEquipmentEquipmentCode and the rest as they were; a caller that repoints the key
    /// must refresh them too.
    /// </summary>
    public int IdEquipment
    { get; set; }
    public string EquEquipmentEquipmentCode
    { get; set; }
    public string EquEquipmentEquipment
    { get; set; } = null;
    public string EquEquipmentNameContact
    { get; set; }
    public string EquEquipmentPhoneContact
    { get; set; }
    public string EquEquipmentLocation
    { get; set; }
    public string EquEquipmentObservations
    { get; set; }
    /// <summary>
    /// The Equ dates and warranty hours are nullable and stay null when absent.
    /// EquEquipmentHorometerCurrent and EquEquipmentAverageHours below are not nullable, so they
    /// read 0 when unset and cannot tell absence from a zero reading.
    /// </summary>
    public DateTime? EquEquipmentDatePutIntooperationDh
    { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyFactoryDd
    { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyDistributorDd
    { get; set; }
    public double? EquEquipmentHoursWarranty
    { get; set; }
    public DateTime? EquEquipmentLastReadingDh
    { get; set; }
    public double EquEquipmentHorometerCurrent
    { get; set; }
    public double EquEquipmentAverageHours
    { get; set; }
    /// <summary>
    /// EquEquipmentCost is decimal? while PriceVisit and PriceService are double?, so combining
    /// them needs a cast. For example, Cost 100m with PriceVisit 25.5 gives 125.5m only as Cost +
    /// (decimal?)PriceVisit, and the sum is null if either side is null.
    /// </summary>
    public decimal? EquEquipmentCost
    { get; set; }
    public string EquEquipmentEquipmentSerial
    { get; set; } = null;
    public DateTime? EquEquipmentDateImportDd
    { get; set; }
    public string EquEquipmentWarrantyCancelled
    { get; set; }
    public int EquEquipmentIdCatalogEquipment
    { get; set; }
    public int EquEquipmentIdSystem
    { get; set; }
    public int EquEquipmentIdBranch
    { get; set; }
    public int EquEquipmentIdZone
    { get; set; }
    public int EquEquipmentIdVersionEquipment
    { get; set; }
    public int EquEquipmentIdThirdBuyer
    { get; set; }
    public int EquEquipmentIdThird
    { get; set; }
    public int EquEquipmentIdThirdService
    { get; set; }
    public int EquEquipmentIdEquipment
    { get; set; }
    public int EquEquipmentIdStateEquipment
    { get; set; }
    public int EquEquipmentIdCenterCost
    { get; set; }
    public string EquEquipmentCmm
    { get; set; }
    public int IdContract
    { get; set; }
    public string CntContractContractCode
    { get; set; }
    public string CntContractContract
    { get; set; } = null;
    public string CntContractNumber
    { get; set; } = null;
    public decimal? CntContractTotalContract
    { get; set; }
    public decimal? CntContractBudget
    { get; set; }
    /// <summary>
    /// The contract start is non-nullable but the end is nullable, so an open-ended contract can
    /// carry a null end, while a missing start still reads DateTime.MinValue.
    /// </summary>
    public DateTime CntContractDateStartDd
    { get; set; }
    public DateTime? CntContractDateEndDd
    { get; set; }
    public int? CntContractDaysCompliance
    { get; set; }
    public string CntContractConditions
    { get; set; }
    public int CntContractIdPeriodContract
    { get; set; }
    public int CntContractIdThird
    { get; set; }
    public int CntContractIdTypeService
    { get; set; }
    public int CntContractIdTypeContract
    { get; set; }
    public int CntContractIdThirdService
    { get; set; }
    public int CntContractIdSubtypeDocument
    { get; set; }
    public int CntContractIdDepartmentRequest
    { get; set; }
    public int CntContractIdUserCoordinator
    { get; set; }
    public int CntContractIdDocumentRental
    { get; set; }
    public int CntContractIdStateTypeDocumentInitial
    { get; set; }
    public int CntContractIdSubtypeDocumentRequest
    { get; set; }
    public string CntContractCmm
    { get; set; }
    /// <summary>
    /// DateStartDd and DateEndDd are non-nullable and separate from the CntContract dates above;
    /// the class enforces no order between them or against the contract's dates.
    /// </summary>
    public DateTime DateStartDd
    { get; set; }
    public DateTime DateEndDd
    { get; set; }
    public int Frequency
    { get; set; }
    public int Interval
    { get; set; }
    public int DayAvailable
    { get; set; }
    /// <summary>
    /// ByJob, IncludeMinors and ApproximateTo are int? here, whereas ViewCntSettingsContractObject
    /// declares ByJob and IncludeMinors as bool?, so copying between the two types needs a
    /// conversion chosen by the caller.
    /// </summary>
    public int? ByJob
    { get; set; }
    public int? IncludeMinors
    { get; set; }
    public int? ApproximateTo
    { get; set; }
    public double? PriceVisit
    { get; set; }
    public double? PriceService
    { get; set; }
    public double? Average
    { get; set; }
    public int? Strategy
    { get; set; }
    /// <summary>
    /// IdTypeService is a separate property from CntContractIdTypeService and the class does not
    /// keep them equal. The same holds for IdSubtypeDocument, IdUserCoordinator and
    /// IdStateTypeDocumentInitial against their CntContract counterparts.
    /// </summary>
    public int IdTypeService
    { get; set; }
    public string GenTypeServiceTypeServiceCode
    { get; set; }
    public string GenTypeServiceTypeService
    { get; set; } = null;
    public bool? GenTypeServiceHasWarranty
    { get; set; }
    public int? GenTypeServiceDaysWarranty
    { get; set; }
    public string GenTypeServiceCmm
    { get; set; }
    public int IdSubtypeDocument
    { get; set; }
    public string DocSubtypeDocumentSubtypeDocumentCode
    { get; set; }
    public int DocSubtypeDocumentConsecutive
    { get; set; }
    public int DocSubtypeDocumentIdTypeDocument
    { get; set; }
    public bool DocSubtypeDocumentSchedulePlanned
    { get; set; }
    public bool DocSubtypeDocumentAddApplicant
    { get; set; }
    public bool DocSubtypeDocumentSeeCenterCost
    { get; set; }
    public bool DocSubtypeDocumentSeeIncoterm
    { get; set; }
    public bool DocSubtypeDocumentValUrgent
    { get; set; }
    public bool DocSubtypeDocumentBlockDispatch
    { get; set; }
    public bool DocSubtypeDocumentCloseReq
    { get; set; }
    public bool DocSubtypeDocumentExecuteReturn
    { get; set; }
    /// <summary>
    /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int rather than bool like their
    /// neighbours, so they accept any integer and read 0 when unset.
    /// </summary>
    public int DocSubtypeDocumentTypePayment
    { get; set; }
    public int DocSubtypeDocumentShowPendingDocument
    { get; set; }
    public bool DocSubtypeDocumentAmountAssistant
    { get; set; }
    public bool DocSubtypeDocumentShowValuesExecuted
    { get; set; }
    public int DocSubtypeDocumentFilesAttachmentsApp
    { get; set; }
    public string DocSubtypeDocumentCmm
    { get; set; }
    public string DocSubtypeDocumentSubtypeDocument
    { get; set; } = null;
    /// <summary>
    /// Only the password in this group carries JsonIgnore, so Name, Address, Phone, Email and
    /// Identification are written whenever System.Text.Json serializes the object. With the
    /// attribute's default condition the password is also skipped when reading JSON, which leaves
    /// it null on deserialized instances.
    /// </summary>
    public int IdUserCoordinator
    { get; set; }
    public string SegUserCoordinatorUserCode
    { get; set; }
    public int? SegUserCoordinatorAttemptsFailed
    { get; set; }
    public int? SegUserCoordinatorNumberIncome
    { get; set; }
    public DateTime? SegUserCoordinatorDateLastIncomeDh
    { get; set; }
    public DateTime? SegUserCoordinatorDateTriedFailedDh
    { get; set; }
    /// <summary>
    /// The coordinator's password column is carried in the row as it is, but JSON serialisation of
    /// this object leaves it out.
    /// </summary>
    [JsonIgnore]
    public string SegUserCoordinatorPassword
    { get; set; }
    public string SegUserCoordinatorName
    { get; set; }
    public string SegUserCoordinatorProfession
    { get; set; }
    public string SegUserCoordinatorAddress
    { get; set; }
    public string SegUserCoordinatorPhone
    { get; set; }
    public decimal? SegUserCoordinatorCostHour
    { get; set; }
    public double? SegUserCoordinatorPercentageCommission
    { get; set; }
    public bool? SegUserCoordinatorAccessAlive
    { get; set; }
    public bool? SegUserCoordinatorChangePassword
    { get; set; }
    public DateTime? SegUserCoordinatorDateLastChangePasswordDh
    { get; set; }
    public bool SegUserCoordinatorApplySurcharge
    { get; set; }
    public bool SegUserCoordinatorSex
    { get; set; }
    public int SegUserCoordinatorIdProfile
    { get; set; }
    public int SegUserCoordinatorIdJobtitle
    { get; set; }
    public int SegUserCoordinatorIdGroup
    { get; set; }
    public int SegUserCoordinatorIdZone
    { get; set; }
    public string SegUserCoordinatorUser
    { get; set; } = null;
    public string SegUserCoordinatorEmail
    { get; set; } = null;
    public string SegUserCoordinatorIdentification
    { get; set; }
    public int SegUserCoordinatorIdUser
    { get; set; }
    public bool SegUserCoordinatorEnabled
    { get; set; }
    public string SegUserCoordinatorIdDevice
    { get; set; }
    public string SegUserCoordinatorCmm
    { get; set; }
    public int IdStateTypeDocumentInitial
    { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocumentCode
    { get; set; }
    public string DocStateTypeDocumentInitialStateTypeDocument
    { get; set; } = null;
    public bool DocStateTypeDocumentInitialAffectsIndicator
    { get; set; }
    public bool DocStateTypeDocumentInitialEditDocument
    { get; set; }
    public int DocStateTypeDocumentInitialOrder
    { get; set; }
    public bool DocStateTypeDocumentInitialCanReturn
    { get; set; }
    public bool DocStateTypeDocumentInitialAffectsInventory
    { get; set; }
    public int DocStateTypeDocumentInitialIdTypeDocument
    { get; set; }
    public string DocStateTypeDocumentInitialDescription
    { get; set; }
    public bool DocStateTypeDocumentInitialObservationsMandatory
    { get; set; }
    public bool DocStateTypeDocumentInitialReasonMandatory
    { get; set; }
    public string DocStateTypeDocumentInitialCmm
    { get; set; }
    /// <summary>
    /// The DocSubtypeDocumentParent group repeats the DocSubtypeDocument properties one for one,
    /// and the DocStateTypeDocumentInitialParent group further down does the same for the initial
    /// state. Each is set independently, so parent and child may describe different records.
    /// </summary>
    public int IdSubtypeDocumentParent
    { get; set; }
    public string DocSubtypeDocumentParentSubtypeDocumentCode
    { get; set; }
    public string DocSubtypeDocumentParentSubtypeDocument
    { get; set; } = null;
    public int DocSubtypeDocumentParentConsecutive
    { get; set; }
    public int DocSubtypeDocumentParentIdTypeDocument
    { get; set; }
    public bool DocSubtypeDocumentParentSchedulePlanned
    { get; set; }
    public bool DocSubtypeDocumentParentAddApplicant
    { get; set; }
    public bool DocSubtypeDocumentParentSeeCenterCost
    { get; set; }
    public bool DocSubtypeDocumentParentSeeIncoterm
    { get; set; }
    public bool DocSubtypeDocumentParentValUrgent
    { get; set; }
    public bool DocSubtypeDocumentParentBlockDispatch
    { get; set; }
    public bool DocSubtypeDocumentParentCloseReq
    { get; set; }
    public bool DocSubtypeDocumentParentExecuteReturn
    { get; set; }
    public int DocSubtypeDocumentParentTypePayment
    { get; set; }
    public int DocSubtypeDocumentParentShowPendingDocument
    { get; set; }
    public bool DocSubtypeDocumentParentAmountAssistant
    { get; set; }
    public bool DocSubtypeDocumentParentShowValuesExecuted
    { get; set; }
    public int DocSubtypeDocumentParentFilesAttachmentsApp
    { get; set; }
    public string DocSubtypeDocumentParentCmm
    { get; set; }
    /// <summary>
    /// This unprefixed Cmm belongs to the record itself and is separate from each group's own
    /// prefixed Cmm, such as EquEquipmentCmm or CntContractCmm.
    /// </summary>
    public string Cmm
    { get; set; }
    public int IdStateTypeDocumentInitialParent
    { get; set; }
    public string DocStateTypeDocumentInitialParentStateTypeDocumentCode
    { get; set; }
    public string DocStateTypeDocumentInitialParentStateTypeDocument
    { get; set; } = null;
    public bool DocStateTypeDocumentInitialParentAffectsIndicator
    { get; set; }
    public bool DocStateTypeDocumentInitialParentEditDocument
    { get; set; }
    public int DocStateTypeDocumentInitialParentOrder
    { get; set; }
    public bool DocStateTypeDocumentInitialParentCanReturn
    { get; set; }
    public bool DocStateTypeDocumentInitialParentAffectsInventory
    { get; set; }
    public int DocStateTypeDocumentInitialParentIdTypeDocument
    { get; set; }
    public string DocStateTypeDocumentInitialParentDescription
    { get; set; }
    public bool DocStateTypeDocumentInitialParentObservationsMandatory
    { get; set; }
    public bool DocStateTypeDocumentInitialParentReasonMandatory
    { get; set; }
    public string DocStateTypeDocumentInitialParentCmm
    { get; set; }
    public string DocSubtypeDocumentPrefix
    { get; set; } = null;
    public string DocStateTypeDocumentInitialColor
    { get; set; } = null;
    public string DocSubtypeDocumentParentPrefix
    { get; set; } = null;
    public string DocStateTypeDocumentInitialParentColor
    { get; set; } = null;
    public string Multicompany
    { get; set; } = null;
}
