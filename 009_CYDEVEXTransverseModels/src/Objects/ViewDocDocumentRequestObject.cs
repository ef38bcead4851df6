/*
 * Holds one flat, mutable record for a document request. Fields of many related records are copied
 * into prefixed groups of properties instead of nested objects. The class has no methods or logic:
 * every property is an auto-property read and written directly by the code that fills or consumes
 * it, and nothing here keeps the groups consistent with each other. Each group begins with an
 * integer key property, such as IdEquipment or DocDocumentRequestIdCurrency, followed by the
 * properties that share its prefix. Two password properties carry JsonIgnore, so System.Text.Json
 * skips them while every other public property is serialized.
 */
using System;
using System.Text.Json.Serialization;
namespace CYDEVEX.Transverse.Models.Objects
{
	/// <summary>
	/// No constructor is declared, so the compiler supplies a public parameterless one, which
	/// System.Text.Json and object initializers use. Every property starts at its initializer or
	/// its type's default until some code assigns it.
	/// </summary>
	public class ViewDocDocumentRequestObject
	{
		/// <summary>
		/// Id stays 0 until assigned, and nothing here tells an unset key apart from a real key of
		/// 0. The same holds for every non-nullable int key below.
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// An explicit = null on a string? property gives the same starting value as no initializer
		/// at all. OrtDepartmentRequestDepartmentRequestCode, Jobtitle and Address have no
		/// initializer and still start as null.
		/// </summary>
		public string? DocumentRequest { get; set; } = null;
		public string? Phone { get; set; } = null;
		public string? Applicant { get; set; } = null;
		/// <summary>
		/// The null! initializer only silences the nullable-reference warning. The property really
		/// starts as null, so reading Uid before it is set returns null despite the non-nullable
		/// type. The same applies to every string property initialized with null!, and
		/// System.Text.Json can also write null into them from JSON.
		/// </summary>
		public string Uid { get; set; } = null!;
		public string Eid { get; set; } = null!;
		public int IdUserModifier { get; set; }
		public int IdUserCreator { get; set; }
		/// <summary>
		/// An unset non-nullable DateTime holds DateTime.MinValue, so an unassigned date cannot be
		/// told apart from a stored minimum value. The DateTime? properties further down can use
		/// null for absence instead.
		/// </summary>
		public DateTime DateModification { get; set; }
		public DateTime DateCreation { get; set; }
		public bool Active { get; set; }
		public string Email { get; set; } = null!;
		public string Fax { get; set; } = null!;
		public string ReasonService { get; set; } = null!;
		public bool SolutionTelephone { get; set; }
		/// <summary>
		/// IdDepartmentRequest opens the Ort-prefixed department group. The key and the group's
		/// other properties are assigned independently, so they agree only if the filling code
		/// copies them from the same source row.
		/// </summary>
		public int IdDepartmentRequest { get; set; }
		public string? OrtDepartmentRequestDepartmentRequest { get; set; } = null;
		public string? OrtDepartmentRequestDepartmentRequestCode { get; set; }
		public bool OrtDepartmentRequestReceivesRequests { get; set; }
		public string OrtDepartmentRequestCmm { get; set; } = null!;
		/// <summary>
		/// This medium group has the same key-then-properties layout as the department group, using
		/// the DocMedium prefix. Its code property is non-nullable, while the department code just
		/// above is nullable.
		/// </summary>
		public int IdMediumRequest { get; set; }
		public string? DocMediumRequestMediumRequest { get; set; } = null;
		public string DocMediumRequestMediumRequestCode { get; set; } = null!;
		public string DocMediumRequestCmm { get; set; } = null!;
		/// <summary>
		/// The Equ-prefixed equipment group mixes nullable value types (several dates, warranty
		/// hours, cost) with non-nullable ones (EquEquipmentHorometerCurrent,
		/// EquEquipmentAverageHours). The nullable ones can show absence as null, while the others
		/// read 0 when unset.
		/// </summary>
		public int IdEquipment { get; set; }
		public string? EquEquipmentEquipment { get; set; } = null;
		public string? EquEquipmentEquipmentSerial { get; set; } = null;
		public string EquEquipmentEquipmentCode { get; set; } = null!;
		public string EquEquipmentNameContact { get; set; } = null!;
		public string EquEquipmentPhoneContact { get; set; } = null!;
		public string EquEquipmentLocation { get; set; } = null!;
		public string EquEquipmentObservations { get; set; } = null!;
		public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
		public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
		public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
		public double? EquEquipmentHoursWarranty { get; set; }
		public DateTime? EquEquipmentLastReadingDh { get; set; }
		public double EquEquipmentHorometerCurrent { get; set; }
		public double EquEquipmentAverageHours { get; set; }
		/// <summary>
		/// EquEquipmentCost is decimal? while the neighbouring hour and reading values are double.
		/// C# has no implicit conversion between double and decimal, so any arithmetic that
		/// combines them needs an explicit cast.
		/// </summary>
		public decimal? EquEquipmentCost { get; set; }
		public DateTime? EquEquipmentDateImportDd { get; set; }
		public string EquEquipmentWarrantyCancelled { get; set; } = null!;
		public int EquEquipmentIdCatalogEquipment { get; set; }
		public int EquEquipmentIdSystem { get; set; }
		public int EquEquipmentIdBranch { get; set; }
		public int EquEquipmentIdZone { get; set; }
		public int EquEquipmentIdVersionEquipment { get; set; }
		public int EquEquipmentIdThirdBuyer { get; set; }
		public int EquEquipmentIdThird { get; set; }
		public int EquEquipmentIdThirdService { get; set; }
		/// <summary>
		/// EquEquipmentIdEquipment is a separate property from the top-level IdEquipment key.
		/// Nothing in this class ties the two values together.
		/// </summary>
		public int EquEquipmentIdEquipment { get; set; }
		public int EquEquipmentIdStateEquipment { get; set; }
		public int EquEquipmentIdCenterCost { get; set; }
		public string EquEquipmentCmm { get; set; } = null!;
		/// <summary>
		/// The Ter-prefixed branch group again starts with its key. TerBranchIdBranch inside the
		/// group is independent of IdBranch, just as the equipment group keeps its own inner id.
		/// </summary>
		public int IdBranch { get; set; }
		public string? TerBranchBranch { get; set; } = null;
		public string TerBranchBranchCode { get; set; } = null!;
		public string? TerBranchPhone { get; set; } = null;
		public string TerBranchContact { get; set; } = null!;
		public string? TerBranchJobtitle { get; set; } = null;
		public string TerBranchFax { get; set; } = null!;
		public string TerBranchEmail { get; set; } = null!;
		public string TerBranchAddress { get; set; } = null!;
		public bool TerBranchForSale { get; set; }
		public bool TerBranchForSupport { get; set; }
		public bool TerBranchForRental { get; set; }
		public int TerBranchIdThird { get; set; }
		public int TerBranchIdZone { get; set; }
		public int TerBranchIdUserAdviser { get; set; }
		public int TerBranchIdUserTechnical { get; set; }
		public int TerBranchIdBranch { get; set; }
		public int TerBranchIdStateThird { get; set; }
		public string TerBranchRecursivecode { get; set; } = null!;
		public string TerBranchCmm { get; set; } = null!;
		/// <summary>
		/// The GenZone group ends with GenZoneCodeExternal and GenZoneCmm, but Jobtitle and Address
		/// sit between its properties without the prefix.
		/// </summary>
		public int IdZone { get; set; }
		public string? GenZoneZone { get; set; } = null;
		public string GenZoneZoneCode { get; set; } = null!;
		public double? GenZoneTimeDisplacement { get; set; }
		public int GenZoneLevel { get; set; }
		public int GenZoneIdZone { get; set; }
		public string? Jobtitle { get; set; }
		public string? Address { get; set; }
		public string GenZoneCodeExternal { get; set; } = null!;
		public string GenZoneCmm { get; set; } = null!;
		/// <summary>
		/// Cmm has no group prefix, unlike the many prefixed ...Cmm properties such as GenZoneCmm
		/// or TerBranchCmm. Each is a separate value, and none is derived from another.
		/// </summary>
		public string Cmm { get; set; } = null!;
		/// <summary>
		/// The DocDocumentRequest-prefixed block holds the request's document fields and, nested
		/// one or two prefix levels deeper, copies of its subtype, client, parent, supplier,
		/// priority, currency, state, reason and user records.
		/// </summary>
		public string? DocDocumentRequestPrefix { get; set; } = null;
		public string DocDocumentRequestDocumentCode { get; set; } = null!;
		public int DocDocumentRequestDocumentNumber { get; set; }
		/// <summary>
		/// Subtotal, Discount, Iva, Total, Cost and Costeffectiveness are stored independently as
		/// double. Nothing here computes Total from the other amounts, so any relation between them
		/// holds only if the producer keeps it.
		/// </summary>
		public double DocDocumentRequestSubtotal { get; set; }
		public double DocDocumentRequestDiscount { get; set; }
		public double DocDocumentRequestIva { get; set; }
		public double DocDocumentRequestTotal { get; set; }
		public double DocDocumentRequestCost { get; set; }
		public double DocDocumentRequestCosteffectiveness { get; set; }
		public double DocDocumentRequestTrm { get; set; }
		/// <summary>
		/// These four non-nullable dates read DateTime.MinValue when the source gave no value,
		/// because no null is possible for them.
		/// </summary>
		public DateTime DocDocumentRequestDateDh { get; set; }
		public DateTime DocDocumentRequestDateSuggestedDh { get; set; }
		public DateTime DocDocumentRequestDateClosingDd { get; set; }
		public DateTime DocDocumentRequestDateLimitDh { get; set; }
		/// <summary>
		/// The subtype group nests a second prefix under DocDocumentRequest. Some of its settings
		/// (TypePayment, ShowPendingDocument, FilesAttachmentsApp) are int, not bool, so they can
		/// carry more than two values.
		/// </summary>
		public int DocDocumentRequestIdSubtypeDocument { get; set; }
		public string? DocDocumentRequestDocSubtypeDocumentSubtypeDocument { get; set; } = null;
		public string DocDocumentRequestDocSubtypeDocumentSubtypeDocumentCode { get; set; } = null!;
		public int DocDocumentRequestDocSubtypeDocumentConsecutive { get; set; }
		public int DocDocumentRequestDocSubtypeDocumentIdTypeDocument { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentSchedulePlanned { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentAddApplicant { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentSeeCenterCost { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentSeeIncoterm { get; set; }
		public string? DocDocumentRequestDocSubtypeDocumentPrefix { get; set; } = null;
		public bool DocDocumentRequestDocSubtypeDocumentValUrgent { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentBlockDispatch { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentCloseReq { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentExecuteReturn { get; set; }
		public int DocDocumentRequestDocSubtypeDocumentTypePayment { get; set; }
		public int DocDocumentRequestDocSubtypeDocumentShowPendingDocument { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentAmountAssistant { get; set; }
		public bool DocDocumentRequestDocSubtypeDocumentShowValuesExecuted { get; set; }
		public int DocDocumentRequestDocSubtypeDocumentFilesAttachmentsApp { get; set; }
		public string DocDocumentRequestDocSubtypeDocumentCmm { get; set; } = null!;
		/// <summary>
		/// The client third-party group lists the client's key and record properties. The supplier
		/// group below repeats the same properties in the same order, so keeping the two shapes
		/// aligned is left to whoever edits the class.
		/// </summary>
		public int DocDocumentRequestIdThirdClient { get; set; }
		public string? DocDocumentRequestTerThirdClientThird { get; set; } = null;
		public string? DocDocumentRequestTerThirdClientThirdNit { get; set; } = null;
		public string DocDocumentRequestTerThirdClientThirdCode { get; set; } = null!;
		public string? DocDocumentRequestTerThirdClientThirdNameShort { get; set; } = null;
		public string DocDocumentRequestTerThirdClientAddress { get; set; } = null!;
		public string DocDocumentRequestTerThirdClientContact { get; set; } = null!;
		public string? DocDocumentRequestTerThirdClientPhone { get; set; } = null;
		public string DocDocumentRequestTerThirdClientFax { get; set; } = null!;
		public string DocDocumentRequestTerThirdClientEmail { get; set; } = null!;
		public string DocDocumentRequestTerThirdClientWebsite { get; set; } = null!;
		public string DocDocumentRequestTerThirdClientRepresentative { get; set; } = null!;
		public string DocDocumentRequestTerThirdClientGrades { get; set; } = null!;
		public bool DocDocumentRequestTerThirdClientIsClient { get; set; }
		public bool DocDocumentRequestTerThirdClientIsSupplier { get; set; }
		public bool DocDocumentRequestTerThirdClientIsConveyor { get; set; }
		public bool DocDocumentRequestTerThirdClientIsMaker { get; set; }
		public bool DocDocumentRequestTerThirdClientIsCompanyOwn { get; set; }
		public string DocDocumentRequestTerThirdClientClassification { get; set; } = null!;
		public int DocDocumentRequestTerThirdClientIdZone { get; set; }
		public int DocDocumentRequestTerThirdClientIdStateThird { get; set; }
		public int DocDocumentRequestTerThirdClientIdNatureThird { get; set; }
		public bool DocDocumentRequestTerThirdClientIsProspect { get; set; }
		/// <summary>
		/// IdShapePay and TimeDelivery are int? here, unlike the other group keys, so they can be
		/// null instead of 0 when the client record has no value.
		/// </summary>
		public int? DocDocumentRequestTerThirdClientIdShapePay { get; set; }
		public int? DocDocumentRequestTerThirdClientTimeDelivery { get; set; }
		public string DocDocumentRequestTerThirdClientCmm { get; set; } = null!;
		/// <summary>
		/// The parent document group repeats the request's own amount, date and key properties with
		/// a Parent segment added. It goes only one level deep: the parent's client, supplier,
		/// priority, currency, state and users appear as bare int keys, not expanded groups.
		/// </summary>
		public int DocDocumentRequestIdDocument { get; set; }
		public string? DocDocumentRequestDocDocumentParentDocument { get; set; } = null;
		public string? DocDocumentRequestDocDocumentParentPrefix { get; set; } = null;
		public string DocDocumentRequestDocDocumentParentDocumentCode { get; set; } = null!;
		public int DocDocumentRequestDocDocumentParentDocumentNumber { get; set; }
		public double DocDocumentRequestDocDocumentParentSubtotal { get; set; }
		public double DocDocumentRequestDocDocumentParentDiscount { get; set; }
		public double DocDocumentRequestDocDocumentParentIva { get; set; }
		public double DocDocumentRequestDocDocumentParentTotal { get; set; }
		public double DocDocumentRequestDocDocumentParentCost { get; set; }
		public double DocDocumentRequestDocDocumentParentCosteffectiveness { get; set; }
		public double DocDocumentRequestDocDocumentParentTrm { get; set; }
		public DateTime DocDocumentRequestDocDocumentParentDateDh { get; set; }
		public DateTime DocDocumentRequestDocDocumentParentDateSuggestedDh { get; set; }
		public DateTime DocDocumentRequestDocDocumentParentDateClosingDd { get; set; }
		public DateTime DocDocumentRequestDocDocumentParentDateLimitDh { get; set; }
		public int DocDocumentRequestDocDocumentParentIdSubtypeDocument { get; set; }
		public int DocDocumentRequestDocDocumentParentIdThirdClient { get; set; }
		public int DocDocumentRequestDocDocumentParentIdDocument { get; set; }
		public int DocDocumentRequestDocDocumentParentIdThirdSupplier { get; set; }
		public int DocDocumentRequestDocDocumentParentIdPriorityDocument { get; set; }
		public int DocDocumentRequestDocDocumentParentIdCurrency { get; set; }
		public int DocDocumentRequestDocDocumentParentIdStateTypeDocument { get; set; }
		public int DocDocumentRequestDocDocumentParentIdReasonstate { get; set; }
		/// <summary>
		/// The parent's planned amounts are stored apart from its actual amounts above, and no code
		/// here compares or derives one from the other.
		/// </summary>
		public double DocDocumentRequestDocDocumentParentSubtotalPlanned { get; set; }
		public double DocDocumentRequestDocDocumentParentDiscountPlanned { get; set; }
		public double DocDocumentRequestDocDocumentParentIvaPlanned { get; set; }
		public double DocDocumentRequestDocDocumentParentTotalPlanned { get; set; }
		public double DocDocumentRequestDocDocumentParentCostPlanned { get; set; }
		public int DocDocumentRequestDocDocumentParentIdUserAssigned { get; set; }
		public int DocDocumentRequestDocDocumentParentIdUserInUse { get; set; }
		public string DocDocumentRequestDocDocumentParentCmm { get; set; } = null!;
		public string? DocDocumentRequestDocDocumentParentIdentifier { get; set; } = null;
		/// <summary>
		/// The supplier group mirrors the client group property for property, including the
		/// nullable IdShapePay and TimeDelivery.
		/// </summary>
		public int DocDocumentRequestIdThirdSupplier { get; set; }
		public string? DocDocumentRequestTerThirdSupplierThird { get; set; } = null;
		public string? DocDocumentRequestTerThirdSupplierThirdNit { get; set; } = null;
		public string DocDocumentRequestTerThirdSupplierThirdCode { get; set; } = null!;
		public string? DocDocumentRequestTerThirdSupplierThirdNameShort { get; set; } = null;
		public string DocDocumentRequestTerThirdSupplierAddress { get; set; } = null!;
		public string DocDocumentRequestTerThirdSupplierContact { get; set; } = null!;
		public string? DocDocumentRequestTerThirdSupplierPhone { get; set; } = null;
		public string DocDocumentRequestTerThirdSupplierFax { get; set; } = null!;
		public string DocDocumentRequestTerThirdSupplierEmail { get; set; } = null!;
		public string DocDocumentRequestTerThirdSupplierWebsite { get; set; } = null!;
		public string DocDocumentRequestTerThirdSupplierRepresentative { get; set; } = null!;
		public string DocDocumentRequestTerThirdSupplierGrades { get; set; } = null!;
		public bool DocDocumentRequestTerThirdSupplierIsClient { get; set; }
		public bool DocDocumentRequestTerThirdSupplierIsSupplier { get; set; }
		public bool DocDocumentRequestTerThirdSupplierIsConveyor { get; set; }
		public bool DocDocumentRequestTerThirdSupplierIsMaker { get; set; }
		public bool DocDocumentRequestTerThirdSupplierIsCompanyOwn { get; set; }
		public string DocDocumentRequestTerThirdSupplierClassification { get; set; } = null!;
		public int DocDocumentRequestTerThirdSupplierIdZone { get; set; }
		public int DocDocumentRequestTerThirdSupplierIdStateThird { get; set; }
		public int DocDocumentRequestTerThirdSupplierIdNatureThird { get; set; }
		public bool DocDocumentRequestTerThirdSupplierIsProspect { get; set; }
		public int? DocDocumentRequestTerThirdSupplierIdShapePay { get; set; }
		public int? DocDocumentRequestTerThirdSupplierTimeDelivery { get; set; }
		public string DocDocumentRequestTerThirdSupplierCmm { get; set; } = null!;
		/// <summary>
		/// In the priority group, TimeResponse is a plain int, while Order is int? and so may be
		/// null when the priority record has no order.
		/// </summary>
		public int DocDocumentRequestIdPriorityDocument { get; set; }
		public string? DocDocumentRequestDocPriorityDocumentPriorityDocument { get; set; } = null;
		public string DocDocumentRequestDocPriorityDocumentPriorityDocumentCode { get; set; } = null!;
		public int DocDocumentRequestDocPriorityDocumentTimeResponse { get; set; }
		public int DocDocumentRequestDocPriorityDocumentIdTypeDocument { get; set; }
		public int DocDocumentRequestDocPriorityDocumentIdStrategyPriority { get; set; }
		public int? DocDocumentRequestDocPriorityDocumentOrder { get; set; }
		public string DocDocumentRequestDocPriorityDocumentCmm { get; set; } = null!;
		/// <summary>
		/// GenCurrencyChange is held separately from DocDocumentRequestTrm. This class never copies
		/// or checks one against the other.
		/// </summary>
		public int DocDocumentRequestIdCurrency { get; set; }
		public string? DocDocumentRequestGenCurrencyCurrency { get; set; } = null;
		public string DocDocumentRequestGenCurrencyCurrencyCode { get; set; } = null!;
		public string? DocDocumentRequestGenCurrencyAbbreviation { get; set; } = null;
		public double DocDocumentRequestGenCurrencyChange { get; set; }
		public string DocDocumentRequestGenCurrencyCmm { get; set; } = null!;
		/// <summary>
		/// The state-type group carries several flags and a nullable Color string. Its Order is a
		/// non-nullable int, unlike the nullable Order in the priority group.
		/// </summary>
		public int DocDocumentRequestIdStateTypeDocument { get; set; }
		public string? DocDocumentRequestDocStateTypeDocumentStateTypeDocument { get; set; } = null;
		public string DocDocumentRequestDocStateTypeDocumentStateTypeDocumentCode { get; set; } = null!;
		public bool DocDocumentRequestDocStateTypeDocumentAffectsIndicator { get; set; }
		public bool DocDocumentRequestDocStateTypeDocumentEditDocument { get; set; }
		public int DocDocumentRequestDocStateTypeDocumentOrder { get; set; }
		public bool DocDocumentRequestDocStateTypeDocumentCanReturn { get; set; }
		public bool DocDocumentRequestDocStateTypeDocumentAffectsInventory { get; set; }
		public int DocDocumentRequestDocStateTypeDocumentIdTypeDocument { get; set; }
		public string? DocDocumentRequestDocStateTypeDocumentColor { get; set; } = null;
		public string DocDocumentRequestDocStateTypeDocumentDescription { get; set; } = null!;
		public bool DocDocumentRequestDocStateTypeDocumentObservationsMandatory { get; set; }
		public bool DocDocumentRequestDocStateTypeDocumentReasonMandatory { get; set; }
		public string DocDocumentRequestDocStateTypeDocumentCmm { get; set; } = null!;
		/// <summary>
		/// ReasonstateCode is string? with no initializer, while the reason group's Cmm is
		/// non-nullable with null!.
		/// </summary>
		public int DocDocumentRequestIdReasonstate { get; set; }
		public string? DocDocumentRequestDocReasonstateReasonstate { get; set; } = null;
		public string? DocDocumentRequestDocReasonstateReasonstateCode { get; set; }
		public int DocDocumentRequestDocReasonstateIdStateTypeDocument { get; set; }
		public string DocDocumentRequestDocReasonstateCmm { get; set; } = null!;
		/// <summary>
		/// The request's planned amounts are separate double values from its actual Subtotal,
		/// Discount, Iva, Total and Cost above.
		/// </summary>
		public double DocDocumentRequestSubtotalPlanned { get; set; }
		public double DocDocumentRequestDiscountPlanned { get; set; }
		public double DocDocumentRequestIvaPlanned { get; set; }
		public double DocDocumentRequestTotalPlanned { get; set; }
		public double DocDocumentRequestCostPlanned { get; set; }
		/// <summary>
		/// The SegUserAssigned group holds a full copy of a user record. The SegUserInUse group
		/// below has exactly the same properties, so each change to one shape needs a matching edit
		/// in the other.
		/// </summary>
		public int DocDocumentRequestIdUserAssigned { get; set; }
		public string DocDocumentRequestSegUserAssignedUser { get; set; } = null!;
		public string DocDocumentRequestSegUserAssignedUserCode { get; set; } = null!;
		public int? DocDocumentRequestSegUserAssignedAttemptsFailed { get; set; }
		public int? DocDocumentRequestSegUserAssignedNumberIncome { get; set; }
		public DateTime? DocDocumentRequestSegUserAssignedDateLastIncomeDh { get; set; }
		public DateTime? DocDocumentRequestSegUserAssignedDateTriedFailedDh { get; set; }
		/// <summary>
		/// JsonIgnore makes System.Text.Json skip this property when writing and when reading.
		/// Serialized output has no key for it, and a deserialized instance keeps its null starting
		/// value, even though code can still assign it in memory.
		/// </summary>
		[JsonIgnore]
		public string DocDocumentRequestSegUserAssignedPassword { get; set; } = null!;
		public string DocDocumentRequestSegUserAssignedName { get; set; } = null!;
		public string DocDocumentRequestSegUserAssignedProfession { get; set; } = null!;
		public string DocDocumentRequestSegUserAssignedAddress { get; set; } = null!;
		public string DocDocumentRequestSegUserAssignedPhone { get; set; } = null!;
		/// <summary>
		/// CostHour is decimal? while PercentageCommission is double?. As with the equipment cost,
		/// combining them in arithmetic needs an explicit conversion.
		/// </summary>
		public decimal? DocDocumentRequestSegUserAssignedCostHour { get; set; }
		public double? DocDocumentRequestSegUserAssignedPercentageCommission { get; set; }
		/// <summary>
		/// These bool? flags have three states: null, false and true. Code that treats them as
		/// plain bools must decide how null is handled, for example with GetValueOrDefault or a
		/// null check.
		/// </summary>
		public bool? DocDocumentRequestSegUserAssignedAccessAlive { get; set; }
		public bool? DocDocumentRequestSegUserAssignedChangePassword { get; set; }
		public DateTime? DocDocumentRequestSegUserAssignedDateLastChangePasswordDh { get; set; }
		public bool DocDocumentRequestSegUserAssignedApplySurcharge { get; set; }
		public bool DocDocumentRequestSegUserAssignedSex { get; set; }
		public int DocDocumentRequestSegUserAssignedIdProfile { get; set; }
		public int DocDocumentRequestSegUserAssignedIdJobtitle { get; set; }
		public int DocDocumentRequestSegUserAssignedIdGroup { get; set; }
		public int DocDocumentRequestSegUserAssignedIdZone { get; set; }
		public string DocDocumentRequestSegUserAssignedIdentification { get; set; } = null!;
		public int DocDocumentRequestSegUserAssignedIdUser { get; set; }
		public string? DocDocumentRequestSegUserAssignedEmail { get; set; }
		public bool DocDocumentRequestSegUserAssignedEnabled { get; set; }
		public string? DocDocumentRequestSegUserAssignedIdDevice { get; set; } = null;
		public string DocDocumentRequestSegUserAssignedCmm { get; set; } = null!;
		/// <summary>
		/// This in-use user group repeats the assigned-user group with the SegUserInUse prefix. Its
		/// key DocDocumentRequestIdUserInUse is independent of DocDocumentRequestIdUserAssigned, so
		/// the two may name the same user or different ones.
		/// </summary>
		public int DocDocumentRequestIdUserInUse { get; set; }
		public string DocDocumentRequestSegUserInUseUser { get; set; } = null!;
		public string DocDocumentRequestSegUserInUseUserCode { get; set; } = null!;
		public int? DocDocumentRequestSegUserInUseAttemptsFailed { get; set; }
		public int? DocDocumentRequestSegUserInUseNumberIncome { get; set; }
		public DateTime? DocDocumentRequestSegUserInUseDateLastIncomeDh { get; set; }
		public DateTime? DocDocumentRequestSegUserInUseDateTriedFailedDh { get; set; }
		/// <summary>
		/// As with the assigned user's password, JsonIgnore keeps this value out of both
		/// System.Text.Json serialization and deserialization.
		/// </summary>
		[JsonIgnore]
		public string DocDocumentRequestSegUserInUsePassword { get; set; } = null!;
		public string DocDocumentRequestSegUserInUseName { get; set; } = null!;
		public string DocDocumentRequestSegUserInUseProfession { get; set; } = null!;
		public string DocDocumentRequestSegUserInUseAddress { get; set; } = null!;
		public string DocDocumentRequestSegUserInUsePhone { get; set; } = null!;
		public decimal? DocDocumentRequestSegUserInUseCostHour { get; set; }
		public double? DocDocumentRequestSegUserInUsePercentageCommission { get; set; }
		public bool? DocDocumentRequestSegUserInUseAccessAlive { get; set; }
		public bool? DocDocumentRequestSegUserInUseChangePassword { get; set; }
		public DateTime? DocDocumentRequestSegUserInUseDateLastChangePasswordDh { get; set; }
		public bool DocDocumentRequestSegUserInUseApplySurcharge { get; set; }
		public bool DocDocumentRequestSegUserInUseSex { get; set; }
		public int DocDocumentRequestSegUserInUseIdProfile { get; set; }
		public int DocDocumentRequestSegUserInUseIdJobtitle { get; set; }
		public int DocDocumentRequestSegUserInUseIdGroup { get; set; }
		public int DocDocumentRequestSegUserInUseIdZone { get; set; }
		public string DocDocumentRequestSegUserInUseIdentification { get; set; } = null!;
		public int DocDocumentRequestSegUserInUseIdUser { get; set; }
		public string? DocDocumentRequestSegUserInUseEmail { get; set; }
		public bool DocDocumentRequestSegUserInUseEnabled { get; set; }
		public string? DocDocumentRequestSegUserInUseIdDevice { get; set; } = null;
		public string DocDocumentRequestSegUserInUseCmm { get; set; } = null!;
		public string DocDocumentRequestCmm { get; set; } = null!;
		/// <summary>
		/// DocDocumentRequestIdentifier is nullable and separate from the parent's
		/// DocDocumentRequestDocDocumentParentIdentifier. Neither is filled from the other here.
		/// </summary>
		public string? DocDocumentRequestIdentifier { get; set; } = null;
		/// <summary>
		/// Multicompany sits outside every prefixed group and is nullable, so it stays null unless
		/// the filling code or incoming JSON sets it.
		/// </summary>
		public string? Multicompany { get; set; } = null;
	}
}
