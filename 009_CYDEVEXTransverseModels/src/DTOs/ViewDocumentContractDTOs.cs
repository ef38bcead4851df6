/*
 * Three data-holder classes carry the flattened columns of a contract view, a wider contract view
 * and a loan view, with public get/set properties and no behaviour, so no call order or shared
 * state is involved. Property names are built by joining the path of related records, for example
 * DocDocumentContract + TerThirdClient + Address, so one object holds a row plus the columns of
 * the records it links to. Each class keeps the columns filled from the view apart from extra
 * string properties that start as null and are assigned by other code. The two user password
 * properties carry System.Text.Json's JsonIgnore attribute, so that serializer leaves them out of
 * JSON it writes and does not fill them from JSON it reads.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// DTO para la vista ViewDocumentContract
    /// Recibe datos desde la base de datos
    /// </summary>
    public class ViewDocDocumentContractDTO
    {
        #region Propiedades del modelo principal

        /// <summary>
        /// Being a non-nullable int, Id reads 0 on a fresh instance, so 0 cannot be told apart from
        /// a row that was never loaded.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// The contract's own amounts are nullable decimal, while the linked document's amounts
        /// below are double, so comparing TotalContract with DocDocumentContractTotal needs an
        /// explicit conversion, and values such as 0.1m and 0.1 may not compare equal after it.
        /// </summary>
        public decimal? TotalContract { get; set; }
        public decimal? Budget { get; set; }
        /// <summary>
        /// The start date is non-nullable and reads DateTime.MinValue when unset, while DateEndDd
        /// is nullable, so an open-ended contract is expressed by a null end date rather than a
        /// missing start.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime? DateEndDd { get; set; }
        /// <summary>
        /// Nullable, so "no compliance days given" (null) stays distinct from an explicit 0.
        /// </summary>
        public int? DaysCompliance { get; set; }
        public string Conditions { get; set; }
        /// <summary>
        /// The id is followed by the linked period's own columns under the CntPeriodContract
        /// prefix, for example CntPeriodContractPeriodContractCode is the Code column of that
        /// period record.
        /// </summary>
        public int IdPeriodContract { get; set; }
        public string CntPeriodContractPeriodContractCode { get; set; }
        public string CntPeriodContractCmm { get; set; }
        /// <summary>
        /// The contract row's own Cmm; every linked block below carries a separately prefixed Cmm,
        /// so a rename must keep each prefix to avoid two properties colliding.
        /// </summary>
        public string Cmm { get; set; }
        /// <summary>
        /// From here to DocDocumentContractCmm the properties belong to the linked document record;
        /// one extra level of nesting adds a second prefix, as in
        /// DocDocumentContractDocSubtypeDocument for the document's subtype.
        /// </summary>
        public string DocDocumentContractDocumentCode { get; set; }
        public int DocDocumentContractDocumentNumber { get; set; }
        /// <summary>
        /// Document amounts are double, which is binary floating point, so sums can show rounding
        /// drift; 0.1 + 0.2 gives 0.30000000000000004 as a double, and decimal would give 0.3.
        /// </summary>
        public double DocDocumentContractSubtotal { get; set; }
        public double DocDocumentContractDiscount { get; set; }
        public double DocDocumentContractIva { get; set; }
        public double DocDocumentContractTotal { get; set; }
        public double DocDocumentContractCost { get; set; }
        public double DocDocumentContractCosteffectiveness { get; set; }
        public double DocDocumentContractTrm { get; set; }
        /// <summary>
        /// These four document dates are non-nullable, so any of them left unset reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DocDocumentContractDateDh { get; set; }
        public DateTime DocDocumentContractDateSuggestedDh { get; set; }
        public DateTime DocDocumentContractDateClosingDd { get; set; }
        public DateTime DocDocumentContractDateLimitDh { get; set; }
        /// <summary>
        /// The subtype id is followed by its expanded columns; most of the subtype settings are
        /// bool, but TypePayment, ShowPendingDocument and FilesAttachmentsApp are int, so they can
        /// hold more than two values and should not be treated as flags.
        /// </summary>
        public int DocDocumentContractIdSubtypeDocument { get; set; }
        public string DocDocumentContractDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentContractDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentContractDocSubtypeDocumentIdTypeDocument { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentExecuteReturn { get; set; }
        public int DocDocumentContractDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentContractDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentContractDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentContractDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string DocDocumentContractDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// The client block repeats the third-party columns in the same order as the supplier block
        /// starting at DocDocumentContractIdThirdSupplier, so a column added to one should normally
        /// be added to the other with the matching prefix.
        /// </summary>
        public int DocDocumentContractIdThirdClient { get; set; }
        public string DocDocumentContractTerThirdClientThirdCode { get; set; }
        public string DocDocumentContractTerThirdClientAddress { get; set; }
        public string DocDocumentContractTerThirdClientContact { get; set; }
        public string DocDocumentContractTerThirdClientFax { get; set; }
        public string DocDocumentContractTerThirdClientEmail { get; set; }
        public string DocDocumentContractTerThirdClientWebsite { get; set; }
        public string DocDocumentContractTerThirdClientRepresentative { get; set; }
        public string DocDocumentContractTerThirdClientGrades { get; set; }
        /// <summary>
        /// The Is flags are independent bools, so the type allows one third party to be marked as
        /// client, supplier, conveyor, maker and own company at once.
        /// </summary>
        public bool DocDocumentContractTerThirdClientIsClient { get; set; }
        public bool DocDocumentContractTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentContractTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentContractTerThirdClientIsMaker { get; set; }
        public bool DocDocumentContractTerThirdClientIsCompanyOwn { get; set; }
        public string DocDocumentContractTerThirdClientClassification { get; set; }
        public int DocDocumentContractTerThirdClientIdZone { get; set; }
        public int DocDocumentContractTerThirdClientIdStateThird { get; set; }
        public int DocDocumentContractTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentContractTerThirdClientIsProspect { get; set; }
        /// <summary>
        /// Payment shape and delivery time are nullable here, while zone, state and nature ids are
        /// not, so only these two can report an absent value.
        /// </summary>
        public int? DocDocumentContractTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentContractTerThirdClientTimeDelivery { get; set; }
        public string DocDocumentContractTerThirdClientCmm { get; set; }
        /// <summary>
        /// The parent document block expands its own scalar columns, but its links (subtype,
        /// client, supplier, priority, currency, state, reason, users) appear only as ids with no
        /// further columns, unlike the top-level document.
        /// </summary>
        public int DocDocumentContractIdDocument { get; set; }
        public string DocDocumentContractDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentContractDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentContractDocDocumentParentSubtotal { get; set; }
        public double DocDocumentContractDocDocumentParentDiscount { get; set; }
        public double DocDocumentContractDocDocumentParentIva { get; set; }
        public double DocDocumentContractDocDocumentParentTotal { get; set; }
        public double DocDocumentContractDocDocumentParentCost { get; set; }
        public double DocDocumentContractDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentContractDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentContractDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentContractDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentContractDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentContractDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentContractDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentContractDocDocumentParentIdThirdClient { get; set; }
        public int DocDocumentContractDocDocumentParentIdDocument { get; set; }
        public int DocDocumentContractDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentContractDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentContractDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentContractDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentContractDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The planned values mirror Subtotal, Discount, Iva, Total and Cost above, which lets
        /// planned and actual figures be compared within the same parent document.
        /// </summary>
        public double DocDocumentContractDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentContractDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentContractDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentContractDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentContractDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentContractDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentContractDocDocumentParentIdUserInUse { get; set; }
        public string DocDocumentContractDocDocumentParentCmm { get; set; }
        /// <summary>
        /// Supplier block, column for column the same as the client block above, differing only by
        /// the TerThirdSupplier prefix.
        /// </summary>
        public int DocDocumentContractIdThirdSupplier { get; set; }
        public string DocDocumentContractTerThirdSupplierThirdCode { get; set; }
        public string DocDocumentContractTerThirdSupplierAddress { get; set; }
        public string DocDocumentContractTerThirdSupplierContact { get; set; }
        public string DocDocumentContractTerThirdSupplierFax { get; set; }
        public string DocDocumentContractTerThirdSupplierEmail { get; set; }
        public string DocDocumentContractTerThirdSupplierWebsite { get; set; }
        public string DocDocumentContractTerThirdSupplierRepresentative { get; set; }
        public string DocDocumentContractTerThirdSupplierGrades { get; set; }
        public bool DocDocumentContractTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentContractTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentContractTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentContractTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentContractTerThirdSupplierIsCompanyOwn { get; set; }
        public string DocDocumentContractTerThirdSupplierClassification { get; set; }
        public int DocDocumentContractTerThirdSupplierIdZone { get; set; }
        public int DocDocumentContractTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentContractTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentContractTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentContractTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentContractTerThirdSupplierTimeDelivery { get; set; }
        public string DocDocumentContractTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// The priority's Order is nullable int, while the state's Order further down is
        /// non-nullable, so only the priority can report "no order".
        /// </summary>
        public int DocDocumentContractIdPriorityDocument { get; set; }
        public string DocDocumentContractDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentContractDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentContractDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentContractDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentContractDocPriorityDocumentOrder { get; set; }
        public string DocDocumentContractDocPriorityDocumentCmm { get; set; }
        /// <summary>
        /// Currency code, Change and Cmm are the only currency columns filled from the view; the
        /// currency name and abbreviation live in the computed region.
        /// </summary>
        public int DocDocumentContractIdCurrency { get; set; }
        public string DocDocumentContractGenCurrencyCurrencyCode { get; set; }
        public double DocDocumentContractGenCurrencyChange { get; set; }
        public string DocDocumentContractGenCurrencyCmm { get; set; }
        /// <summary>
        /// State columns pair flags (affects indicator, edit, return, inventory, mandatory
        /// observations and reason) with its own Order and type-document id.
        /// </summary>
        public int DocDocumentContractIdStateTypeDocument { get; set; }
        public string DocDocumentContractDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public bool DocDocumentContractDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentContractDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentContractDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentContractDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentContractDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentContractDocStateTypeDocumentIdTypeDocument { get; set; }
        public string DocDocumentContractDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentContractDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentContractDocStateTypeDocumentReasonMandatory { get; set; }
        public string DocDocumentContractDocStateTypeDocumentCmm { get; set; }
        /// <summary>
        /// The reason block carries its own IdStateTypeDocument, which can be compared with
        /// DocDocumentContractIdStateTypeDocument to check that the reason belongs to the current
        /// state.
        /// </summary>
        public int DocDocumentContractIdReasonstate { get; set; }
        public string DocDocumentContractDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentContractDocReasonstateIdStateTypeDocument { get; set; }
        public string DocDocumentContractDocReasonstateCmm { get; set; }
        /// <summary>
        /// Planned figures of the linked document itself, parallel to those of its parent above.
        /// </summary>
        public double DocDocumentContractSubtotalPlanned { get; set; }
        public double DocDocumentContractDiscountPlanned { get; set; }
        public double DocDocumentContractIvaPlanned { get; set; }
        public double DocDocumentContractTotalPlanned { get; set; }
        public double DocDocumentContractCostPlanned { get; set; }
        /// <summary>
        /// The assigned-user block and the in-use block starting at DocDocumentContractIdUserInUse
        /// hold the same user columns with different prefixes, so a user change must be applied to
        /// both.
        /// </summary>
        public int DocDocumentContractIdUserAssigned { get; set; }
        public string DocDocumentContractSegUserAssignedUserCode { get; set; }
        /// <summary>
        /// Counters and last-access dates are nullable, so a user that has never logged in or
        /// failed can report null rather than 0 or DateTime.MinValue.
        /// </summary>
        public int? DocDocumentContractSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentContractSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentContractSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentContractSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// Only System.Text.Json honours this JsonIgnore; the value is still held in memory and
        /// other serializers with their own ignore attributes will not skip it.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentContractSegUserAssignedPassword { get; set; }
        public string DocDocumentContractSegUserAssignedName { get; set; }
        public string DocDocumentContractSegUserAssignedProfession { get; set; }
        public string DocDocumentContractSegUserAssignedAddress { get; set; }
        public string DocDocumentContractSegUserAssignedPhone { get; set; }
        /// <summary>
        /// CostHour is nullable decimal while PercentageCommission is nullable double, so
        /// arithmetic combining them needs an explicit conversion.
        /// </summary>
        public decimal? DocDocumentContractSegUserAssignedCostHour { get; set; }
        public double? DocDocumentContractSegUserAssignedPercentageCommission { get; set; }
        /// <summary>
        /// Nullable bools have three states: true, false and null when the column has no value.
        /// </summary>
        public bool? DocDocumentContractSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentContractSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentContractSegUserAssignedDateLastChangePasswordDh { get; set; }
        public bool DocDocumentContractSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentContractSegUserAssignedSex { get; set; }
        public int DocDocumentContractSegUserAssignedIdProfile { get; set; }
        public int DocDocumentContractSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentContractSegUserAssignedIdGroup { get; set; }
        public int DocDocumentContractSegUserAssignedIdZone { get; set; }
        public string DocDocumentContractSegUserAssignedIdentification { get; set; }
        public int DocDocumentContractSegUserAssignedIdUser { get; set; }
        public bool DocDocumentContractSegUserAssignedEnabled { get; set; }
        public string DocDocumentContractSegUserAssignedIdDevice { get; set; }
        public string DocDocumentContractSegUserAssignedCmm { get; set; }
        public int DocDocumentContractIdUserInUse { get; set; }
        public string DocDocumentContractSegUserInUseUserCode { get; set; }
        public int? DocDocumentContractSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentContractSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentContractSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentContractSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// Same JsonIgnore rule as the assigned user's password: omitted by System.Text.Json in
        /// both directions, still readable in code.
        /// </summary>
        [JsonIgnore]
        public string DocDocumentContractSegUserInUsePassword { get; set; }
        public string DocDocumentContractSegUserInUseName { get; set; }
        public string DocDocumentContractSegUserInUseProfession { get; set; }
        public string DocDocumentContractSegUserInUseAddress { get; set; }
        public string DocDocumentContractSegUserInUsePhone { get; set; }
        public decimal? DocDocumentContractSegUserInUseCostHour { get; set; }
        public double? DocDocumentContractSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentContractSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentContractSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentContractSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentContractSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentContractSegUserInUseSex { get; set; }
        public int DocDocumentContractSegUserInUseIdProfile { get; set; }
        public int DocDocumentContractSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentContractSegUserInUseIdGroup { get; set; }
        public int DocDocumentContractSegUserInUseIdZone { get; set; }
        public string DocDocumentContractSegUserInUseIdentification { get; set; }
        public int DocDocumentContractSegUserInUseIdUser { get; set; }
        public bool DocDocumentContractSegUserInUseEnabled { get; set; }
        public string DocDocumentContractSegUserInUseIdDevice { get; set; }
        public string DocDocumentContractSegUserInUseCmm { get; set; }
        /// <summary>
        /// The linked document's Cmm sits after the user blocks rather than next to its other
        /// columns; names, not position, identify it.
        /// </summary>
        public string DocDocumentContractCmm { get; set; }

        #endregion

        #region Propiedades computadas (no parte del view DDL)

        /// <summary>
        /// The null initializers match the default for string, so these stay null until other code
        /// assigns them; nothing in this class derives them, so changing a view column does not
        /// update its computed counterpart.
        /// </summary>
        public string DocumentContract { get; set; } = null;
        public string Number { get; set; } = null;
        public string CntPeriodContractPeriodContract { get; set; } = null;
        public string DocDocumentContractPrefix { get; set; } = null;
        public string DocDocumentContractDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentContractDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentContractTerThirdClientThird { get; set; } = null;
        /// <summary>
        /// Client phone, Nit and short name exist only as computed strings, while address, email
        /// and contact come from the view region above.
        /// </summary>
        public string DocDocumentContractTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentContractTerThirdClientPhone { get; set; } = null;
        public string DocDocumentContractTerThirdClientThirdNameShort { get; set; } = null;
        public string DocDocumentContractDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentContractDocDocumentParentPrefix { get; set; } = null;
        /// <summary>
        /// Parent identifier, prefix and document text are computed, while the parent's code and
        /// number come from the view, so the two can disagree if only one side is refreshed.
        /// </summary>
        public string DocDocumentContractDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentContractTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentContractTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentContractTerThirdSupplierPhone { get; set; } = null;
        public string DocDocumentContractTerThirdSupplierThirdNameShort { get; set; } = null;
        public string DocDocumentContractDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentContractGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentContractGenCurrencyAbbreviation { get; set; } = null;
        public string DocDocumentContractDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        /// <summary>
        /// Color belongs to the state and is only available through this computed property.
        /// </summary>
        public string DocDocumentContractDocStateTypeDocumentColor { get; set; } = null;
        public string DocDocumentContractDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentContractSegUserAssignedUser { get; set; } = null;
        /// <summary>
        /// User emails exist only here, not among the view columns of either user block.
        /// </summary>
        public string DocDocumentContractSegUserAssignedEmail { get; set; } = null;
        public string DocDocumentContractSegUserInUseUser { get; set; } = null;
        public string DocDocumentContractSegUserInUseEmail { get; set; } = null;
        /// <summary>
        /// Computed identifier for the linked document, separate from the parent's
        /// DocDocumentContractDocDocumentParentIdentifier.
        /// </summary>
        public string DocDocumentContractIdentifier { get; set; } = null;

        #endregion
    }

    /// <summary>
    /// DTO para la vista ViewDocumentContractFull
    /// Contiene todas las columnas de la vista
    /// </summary>
    public class ViewDocDocumentContractFullDTO
    {
        #region Propiedades de la vista

        /// <summary>
        /// The full variant holds the contract and document columns without path prefixes, so
        /// DocDocumentContractDocumentCode in the class above corresponds to DocumentCode here;
        /// linked records appear only as ids, with no expanded columns, not even for the period.
        /// </summary>
        public int Id { get; set; }
        public decimal? TotalContract { get; set; }
        public decimal? Budget { get; set; }
        public DateTime DateStartDd { get; set; }
        public DateTime? DateEndDd { get; set; }
        public int? DaysCompliance { get; set; }
        public string Conditions { get; set; }
        public int IdPeriodContract { get; set; }
        public string Cmm { get; set; }
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        /// <summary>
        /// Same non-nullable document dates as in the flattened class, reading DateTime.MinValue
        /// when unset.
        /// </summary>
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        public int IdDocument { get; set; }
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        /// <summary>
        /// Planned amounts are double like the actual ones, so planned minus actual can carry
        /// floating-point rounding.
        /// </summary>
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }

        #endregion

        #region Propiedades computadas (no parte del view DDL)

        /// <summary>
        /// Computed values as in the flattened class, with Prefix and Identifier standing where
        /// that class has DocDocumentContractPrefix and DocDocumentContractIdentifier.
        /// </summary>
        public string DocumentContract { get; set; } = null;
        public string Number { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;

        #endregion
    }

    /// <summary>
    /// DTO para la vista ViewDocumentLoan
    /// </summary>
    public class ViewDocDocumentLoanBaseDTO
    {
        #region Propiedades de la vista

        /// <summary>
        /// The loan view sits between the two contract shapes: linked records of the loan document
        /// carry only their code columns (and identification for users), not their full column
        /// sets.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Both loan dates are nullable, unlike the loan document's dates below, which always hold
        /// a value.
        /// </summary>
        public DateTime? DateLoanDd { get; set; }
        public DateTime? DateCommitmentDd { get; set; }
        public string Grades { get; set; }
        /// <summary>
        /// The delivering user is linked straight from the loan row, so its columns have no
        /// DocDocumentLoan prefix, while the assigned and in-use users come through the loan
        /// document.
        /// </summary>
        public int IdUserDelivered { get; set; }
        public string SegUserDeliveredUserCode { get; set; }
        public string SegUserDeliveredIdentification { get; set; }
        public string Cmm { get; set; }
        public string DocDocumentLoanDocumentCode { get; set; }
        public int DocDocumentLoanDocumentNumber { get; set; }
        /// <summary>
        /// Loan document amounts are double, with the same rounding behaviour as the contract
        /// amounts.
        /// </summary>
        public double DocDocumentLoanSubtotal { get; set; }
        public double DocDocumentLoanDiscount { get; set; }
        public double DocDocumentLoanIva { get; set; }
        public double DocDocumentLoanTotal { get; set; }
        public double DocDocumentLoanCost { get; set; }
        public double DocDocumentLoanCosteffectiveness { get; set; }
        public double DocDocumentLoanTrm { get; set; }
        public DateTime DocDocumentLoanDateDh { get; set; }
        public DateTime DocDocumentLoanDateSuggestedDh { get; set; }
        public DateTime DocDocumentLoanDateClosingDd { get; set; }
        public DateTime DocDocumentLoanDateLimitDh { get; set; }
        public int DocDocumentLoanIdSubtypeDocument { get; set; }
        public string DocDocumentLoanDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentLoanIdThirdClient { get; set; }
        public string DocDocumentLoanTerThirdClientThirdCode { get; set; }
        /// <summary>
        /// The parent document here exposes only its code and number, without the amounts and dates
        /// the contract class includes.
        /// </summary>
        public int DocDocumentLoanIdDocument { get; set; }
        public string DocDocumentLoanDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentLoanDocDocumentParentDocumentNumber { get; set; }
        public int DocDocumentLoanIdThirdSupplier { get; set; }
        public string DocDocumentLoanTerThirdSupplierThirdCode { get; set; }
        public int DocDocumentLoanIdPriorityDocument { get; set; }
        public string DocDocumentLoanDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentLoanIdCurrency { get; set; }
        public string DocDocumentLoanGenCurrencyCurrencyCode { get; set; }
        public int DocDocumentLoanIdStateTypeDocument { get; set; }
        public string DocDocumentLoanDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        public int DocDocumentLoanIdReasonstate { get; set; }
        public string DocDocumentLoanDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentLoanIdUserAssigned { get; set; }
        public string DocDocumentLoanSegUserAssignedUserCode { get; set; }
        public string DocDocumentLoanSegUserAssignedIdentification { get; set; }
        public int DocDocumentLoanIdUserInUse { get; set; }
        public string DocDocumentLoanSegUserInUseUserCode { get; set; }
        public string DocDocumentLoanSegUserInUseIdentification { get; set; }

        #endregion

        #region Propiedades computadas (no parte del view DDL)

        /// <summary>
        /// Computed loan strings start null and are assigned by other code; unlike the contract
        /// class there are no phone or email properties for thirds or users.
        /// </summary>
        public string DocumentLoan { get; set; } = null;
        public string SegUserDeliveredUser { get; set; } = null;
        public string DocDocumentLoanPrefix { get; set; } = null;
        public string DocDocumentLoanDocSubtypeDocumentSubtypeDocument { get; set; } = null;
        public string DocDocumentLoanDocSubtypeDocumentPrefix { get; set; } = null;
        public string DocDocumentLoanTerThirdClientThird { get; set; } = null;
        public string DocDocumentLoanTerThirdClientThirdNit { get; set; } = null;
        public string DocDocumentLoanDocDocumentParentDocument { get; set; } = null;
        public string DocDocumentLoanDocDocumentParentPrefix { get; set; } = null;
        /// <summary>
        /// The parent document's identifier is kept separate from the loan document's own
        /// DocDocumentLoanIdentifier at the end of the class.
        /// </summary>
        public string DocDocumentLoanDocDocumentParentIdentifier { get; set; } = null;
        public string DocDocumentLoanTerThirdSupplierThird { get; set; } = null;
        public string DocDocumentLoanTerThirdSupplierThirdNit { get; set; } = null;
        public string DocDocumentLoanDocPriorityDocumentPriorityDocument { get; set; } = null;
        public string DocDocumentLoanGenCurrencyCurrency { get; set; } = null;
        public string DocDocumentLoanDocStateTypeDocumentStateTypeDocument { get; set; } = null;
        public string DocDocumentLoanDocReasonstateReasonstate { get; set; } = null;
        public string DocDocumentLoanSegUserAssignedUser { get; set; } = null;
        public string DocDocumentLoanSegUserInUseUser { get; set; } = null;
        /// <summary>
        /// Identifier of the loan document itself, filled by other code like the rest of this
        /// region.
        /// </summary>
        public string DocDocumentLoanIdentifier { get; set; } = null;

        #endregion
    }
}
