/*
 * Holds one rental document's values as settable properties with no behavior, so the code that
 * fills an instance and the code that reads it agree only on property names and types. Besides the
 * document's own columns, it carries further columns under these name prefixes:
 * DocSubtypeDocument, TerThirdClient, DocDocumentParent, TerThirdSupplier, DocPriorityDocument,
 * GenCurrency, DocStateTypeDocument, DocReasonstate, SegUserAssigned and SegUserInUse. The class
 * does not derive from ViewDocDocumentRentalBaseDTO, yet it declares every property of that class
 * with the same name and runtime type, so the base shape is a subset of this one. Unassigned
 * members read 0, false, DateTime.MinValue or null, so a reader cannot tell a stored zero from a
 * value that was never set.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// No constructor is declared, so an instance is built with the implicit parameterless one and
    /// filled through setters. Non-nullable strings such as DocDocumentRentalDocumentCode have no
    /// initializer and stay null until a setter runs.
    /// </summary>
    public class ViewDocDocumentRentalDTO
    {
        #region Datos Dto
        /// <summary>
        /// This Id and each DocDocumentRentalId... property below are separate ints, and each reads
        /// 0 if never assigned. Nothing in the class ties them together.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DateEndDd is the only nullable date among the document's own dates, so it alone can
        /// report absence. The four DocDocumentRentalDate... properties read DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime? DateEndDd { get; set; }
        public bool MonthDefeated { get; set; }
        public string? Observations { get; set; }
        /// <summary>
        /// ExecuteReturn here and DocDocumentRentalDocSubtypeDocumentExecuteReturn further down are
        /// independent flags that both start false. Assigning one leaves the other unchanged.
        /// </summary>
        public bool ExecuteReturn { get; set; }
        /// <summary>
        /// Cmm here, DocDocumentRentalCmm near the end and each group's own ...Cmm property are
        /// distinct nullable strings with no shared storage.
        /// </summary>
        public string? Cmm { get; set; }
        public string DocDocumentRentalDocumentCode { get; set; }
        public int DocDocumentRentalDocumentNumber { get; set; }
        /// <summary>
        /// The document's amounts are double, so arithmetic on them carries binary rounding: adding
        /// 0.1 and 0.2 yields 0.30000000000000004, not 0.3. The users' CostHour further down is
        /// decimal? and does not round this way.
        /// </summary>
        public double DocDocumentRentalSubtotal { get; set; }
        public double DocDocumentRentalDiscount { get; set; }
        public double DocDocumentRentalIva { get; set; }
        public double DocDocumentRentalTotal { get; set; }
        public double DocDocumentRentalCost { get; set; }
        public double DocDocumentRentalCosteffectiveness { get; set; }
        public double DocDocumentRentalTrm { get; set; }
        public DateTime DocDocumentRentalDateDh { get; set; }
        public DateTime DocDocumentRentalDateSuggestedDh { get; set; }
        public DateTime DocDocumentRentalDateClosingDd { get; set; }
        public DateTime DocDocumentRentalDateLimitDh { get; set; }
        /// <summary>
        /// From here, each group opens with an int id property and continues with that group's
        /// columns, named DocDocumentRental plus the group prefix. The id and the columns are plain
        /// properties filled independently, so they can disagree.
        /// </summary>
        public int DocDocumentRentalIdSubtypeDocument { get; set; }
        public string DocDocumentRentalDocSubtypeDocumentSubtypeDocumentCode { get; set; }
        public int DocDocumentRentalDocSubtypeDocumentConsecutive { get; set; }
        public int DocDocumentRentalDocSubtypeDocumentIdTypeDocument { get; set; }
        /// <summary>
        /// The subtype flags are non-nullable bools that read false when unset; this shape only
        /// holds them and applies none of them.
        /// </summary>
        public bool DocDocumentRentalDocSubtypeDocumentSchedulePlanned { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentAddApplicant { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentSeeCenterCost { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentSeeIncoterm { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentValUrgent { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentBlockDispatch { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentCloseReq { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentExecuteReturn { get; set; }
        /// <summary>
        /// TypePayment, ShowPendingDocument and FilesAttachmentsApp are int, not bool like their
        /// neighbours, so they can hold any whole number and default to 0.
        /// </summary>
        public int DocDocumentRentalDocSubtypeDocumentTypePayment { get; set; }
        public int DocDocumentRentalDocSubtypeDocumentShowPendingDocument { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentAmountAssistant { get; set; }
        public bool DocDocumentRentalDocSubtypeDocumentShowValuesExecuted { get; set; }
        public int DocDocumentRentalDocSubtypeDocumentFilesAttachmentsApp { get; set; }
        public string? DocDocumentRentalDocSubtypeDocumentCmm { get; set; }
        /// <summary>
        /// The TerThirdClient group and the TerThirdSupplier group declare the same suffixes with
        /// the same types, including their Phone and ThirdNameShort display strings near the end of
        /// the class.
        /// </summary>
        public int DocDocumentRentalIdThirdClient { get; set; }
        public string DocDocumentRentalTerThirdClientThirdCode { get; set; }
        public string? DocDocumentRentalTerThirdClientAddress { get; set; }
        public string? DocDocumentRentalTerThirdClientContact { get; set; }
        public string? DocDocumentRentalTerThirdClientFax { get; set; }
        public string? DocDocumentRentalTerThirdClientEmail { get; set; }
        public string? DocDocumentRentalTerThirdClientWebsite { get; set; }
        public string? DocDocumentRentalTerThirdClientRepresentative { get; set; }
        public string? DocDocumentRentalTerThirdClientGrades { get; set; }
        /// <summary>
        /// The five Is... flags are independent bools, so a single record can be marked as client,
        /// supplier and maker at once. The class does not require IsClient to be true in the client
        /// group.
        /// </summary>
        public bool DocDocumentRentalTerThirdClientIsClient { get; set; }
        public bool DocDocumentRentalTerThirdClientIsSupplier { get; set; }
        public bool DocDocumentRentalTerThirdClientIsConveyor { get; set; }
        public bool DocDocumentRentalTerThirdClientIsMaker { get; set; }
        public bool DocDocumentRentalTerThirdClientIsCompanyOwn { get; set; }
        public string? DocDocumentRentalTerThirdClientClassification { get; set; }
        public int DocDocumentRentalTerThirdClientIdZone { get; set; }
        public int DocDocumentRentalTerThirdClientIdStateThird { get; set; }
        public int DocDocumentRentalTerThirdClientIdNatureThird { get; set; }
        public bool DocDocumentRentalTerThirdClientIsProspect { get; set; }
        /// <summary>
        /// IdShapePay and TimeDelivery are int?, unlike the group's other ints, so they can be null
        /// as well as 0; the supplier group repeats this.
        /// </summary>
        public int? DocDocumentRentalTerThirdClientIdShapePay { get; set; }
        public int? DocDocumentRentalTerThirdClientTimeDelivery { get; set; }
        public string? DocDocumentRentalTerThirdClientCmm { get; set; }
        /// <summary>
        /// Among the parent group's members here, only DocumentCode and Cmm are nullable. The
        /// number, amounts, dates and ids are value types, so when the group is left unset they
        /// read 0 or DateTime.MinValue while the code reads null.
        /// </summary>
        public int DocDocumentRentalIdDocument { get; set; }
        public string? DocDocumentRentalDocDocumentParentDocumentCode { get; set; }
        public int DocDocumentRentalDocDocumentParentDocumentNumber { get; set; }
        public double DocDocumentRentalDocDocumentParentSubtotal { get; set; }
        public double DocDocumentRentalDocDocumentParentDiscount { get; set; }
        public double DocDocumentRentalDocDocumentParentIva { get; set; }
        public double DocDocumentRentalDocDocumentParentTotal { get; set; }
        public double DocDocumentRentalDocDocumentParentCost { get; set; }
        public double DocDocumentRentalDocDocumentParentCosteffectiveness { get; set; }
        public double DocDocumentRentalDocDocumentParentTrm { get; set; }
        public DateTime DocDocumentRentalDocDocumentParentDateDh { get; set; }
        public DateTime DocDocumentRentalDocDocumentParentDateSuggestedDh { get; set; }
        public DateTime DocDocumentRentalDocDocumentParentDateClosingDd { get; set; }
        public DateTime DocDocumentRentalDocDocumentParentDateLimitDh { get; set; }
        public int DocDocumentRentalDocDocumentParentIdSubtypeDocument { get; set; }
        public int DocDocumentRentalDocDocumentParentIdThirdClient { get; set; }
        public int DocDocumentRentalDocDocumentParentIdDocument { get; set; }
        public int DocDocumentRentalDocDocumentParentIdThirdSupplier { get; set; }
        public int DocDocumentRentalDocDocumentParentIdPriorityDocument { get; set; }
        public int DocDocumentRentalDocDocumentParentIdCurrency { get; set; }
        public int DocDocumentRentalDocDocumentParentIdStateTypeDocument { get; set; }
        public int DocDocumentRentalDocDocumentParentIdReasonstate { get; set; }
        /// <summary>
        /// The parent's planned amounts sit next to its actual ones as separate doubles, and no
        /// member here computes either from the other.
        /// </summary>
        public double DocDocumentRentalDocDocumentParentSubtotalPlanned { get; set; }
        public double DocDocumentRentalDocDocumentParentDiscountPlanned { get; set; }
        public double DocDocumentRentalDocDocumentParentIvaPlanned { get; set; }
        public double DocDocumentRentalDocDocumentParentTotalPlanned { get; set; }
        public double DocDocumentRentalDocDocumentParentCostPlanned { get; set; }
        public int DocDocumentRentalDocDocumentParentIdUserAssigned { get; set; }
        public int DocDocumentRentalDocDocumentParentIdUserInUse { get; set; }
        public string? DocDocumentRentalDocDocumentParentCmm { get; set; }
        /// <summary>
        /// DocDocumentRentalTerThirdSupplierThirdCode is a non-nullable string here but string? in
        /// ViewDocDocumentRentalBaseDTO. Both are string at run time, so only the compiler's null
        /// analysis differs.
        /// </summary>
        public int DocDocumentRentalIdThirdSupplier { get; set; }
        public string DocDocumentRentalTerThirdSupplierThirdCode { get; set; }
        public string? DocDocumentRentalTerThirdSupplierAddress { get; set; }
        public string? DocDocumentRentalTerThirdSupplierContact { get; set; }
        public string? DocDocumentRentalTerThirdSupplierFax { get; set; }
        public string? DocDocumentRentalTerThirdSupplierEmail { get; set; }
        public string? DocDocumentRentalTerThirdSupplierWebsite { get; set; }
        public string? DocDocumentRentalTerThirdSupplierRepresentative { get; set; }
        public string? DocDocumentRentalTerThirdSupplierGrades { get; set; }
        public bool DocDocumentRentalTerThirdSupplierIsClient { get; set; }
        public bool DocDocumentRentalTerThirdSupplierIsSupplier { get; set; }
        public bool DocDocumentRentalTerThirdSupplierIsConveyor { get; set; }
        public bool DocDocumentRentalTerThirdSupplierIsMaker { get; set; }
        public bool DocDocumentRentalTerThirdSupplierIsCompanyOwn { get; set; }
        public string? DocDocumentRentalTerThirdSupplierClassification { get; set; }
        public int DocDocumentRentalTerThirdSupplierIdZone { get; set; }
        public int DocDocumentRentalTerThirdSupplierIdStateThird { get; set; }
        public int DocDocumentRentalTerThirdSupplierIdNatureThird { get; set; }
        public bool DocDocumentRentalTerThirdSupplierIsProspect { get; set; }
        public int? DocDocumentRentalTerThirdSupplierIdShapePay { get; set; }
        public int? DocDocumentRentalTerThirdSupplierTimeDelivery { get; set; }
        public string? DocDocumentRentalTerThirdSupplierCmm { get; set; }
        /// <summary>
        /// The priority group's Order is int? while the state type group's Order is a plain int, so
        /// only the priority value can be null.
        /// </summary>
        public int DocDocumentRentalIdPriorityDocument { get; set; }
        public string? DocDocumentRentalDocPriorityDocumentPriorityDocumentCode { get; set; }
        public int DocDocumentRentalDocPriorityDocumentTimeResponse { get; set; }
        public int DocDocumentRentalDocPriorityDocumentIdTypeDocument { get; set; }
        public int DocDocumentRentalDocPriorityDocumentIdStrategyPriority { get; set; }
        public int? DocDocumentRentalDocPriorityDocumentOrder { get; set; }
        public string? DocDocumentRentalDocPriorityDocumentCmm { get; set; }
        public int DocDocumentRentalIdCurrency { get; set; }
        public string DocDocumentRentalGenCurrencyCurrencyCode { get; set; }
        /// <summary>
        /// GenCurrencyChange is held beside the document's own DocDocumentRentalTrm. They are two
        /// separate doubles, and this class derives neither from the other.
        /// </summary>
        public double DocDocumentRentalGenCurrencyChange { get; set; }
        public string? DocDocumentRentalGenCurrencyCmm { get; set; }
        public int DocDocumentRentalIdStateTypeDocument { get; set; }
        public string DocDocumentRentalDocStateTypeDocumentStateTypeDocumentCode { get; set; }
        /// <summary>
        /// The state type flags are non-nullable bools, each false when unset, and they are stored
        /// without any check against one another.
        /// </summary>
        public bool DocDocumentRentalDocStateTypeDocumentAffectsIndicator { get; set; }
        public bool DocDocumentRentalDocStateTypeDocumentEditDocument { get; set; }
        public int DocDocumentRentalDocStateTypeDocumentOrder { get; set; }
        public bool DocDocumentRentalDocStateTypeDocumentCanReturn { get; set; }
        public bool DocDocumentRentalDocStateTypeDocumentAffectsInventory { get; set; }
        public int DocDocumentRentalDocStateTypeDocumentIdTypeDocument { get; set; }
        public string? DocDocumentRentalDocStateTypeDocumentDescription { get; set; }
        public bool DocDocumentRentalDocStateTypeDocumentObservationsMandatory { get; set; }
        public bool DocDocumentRentalDocStateTypeDocumentReasonMandatory { get; set; }
        public string? DocDocumentRentalDocStateTypeDocumentCmm { get; set; }
        /// <summary>
        /// The reason state code is nullable while its id is a plain int, so when this group is
        /// unset the code reads null and the id reads 0.
        /// </summary>
        public int DocDocumentRentalIdReasonstate { get; set; }
        public string? DocDocumentRentalDocReasonstateReasonstateCode { get; set; }
        public int DocDocumentRentalDocReasonstateIdStateTypeDocument { get; set; }
        public string? DocDocumentRentalDocReasonstateCmm { get; set; }
        /// <summary>
        /// The document's own planned amounts appear here, after the nested groups. They have no
        /// counterpart in ViewDocDocumentRentalBaseDTO, so they are among the members that only
        /// this shape carries.
        /// </summary>
        public double DocDocumentRentalSubtotalPlanned { get; set; }
        public double DocDocumentRentalDiscountPlanned { get; set; }
        public double DocDocumentRentalIvaPlanned { get; set; }
        public double DocDocumentRentalTotalPlanned { get; set; }
        public double DocDocumentRentalCostPlanned { get; set; }
        /// <summary>
        /// DocDocumentRentalIdUserAssigned and DocDocumentRentalSegUserAssignedIdUser are two
        /// separate ints. This class keeps no link between them, so each must be set on its own.
        /// </summary>
        public int DocDocumentRentalIdUserAssigned { get; set; }
        public string DocDocumentRentalSegUserAssignedUserCode { get; set; }
        /// <summary>
        /// The login counters and their dates are nullable, so they can be null rather than 0 or
        /// DateTime.MinValue, unlike most other numbers and dates in this class.
        /// </summary>
        public int? DocDocumentRentalSegUserAssignedAttemptsFailed { get; set; }
        public int? DocDocumentRentalSegUserAssignedNumberIncome { get; set; }
        public DateTime? DocDocumentRentalSegUserAssignedDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRentalSegUserAssignedDateTriedFailedDh { get; set; }
        /// <summary>
        /// This shape carries the assigned user's password column, but anything that serializes it
        /// to JSON leaves that value out.
        /// </summary>
        [JsonIgnore]
        public string? DocDocumentRentalSegUserAssignedPassword { get; set; }
        public string DocDocumentRentalSegUserAssignedName { get; set; }
        public string? DocDocumentRentalSegUserAssignedProfession { get; set; }
        public string? DocDocumentRentalSegUserAssignedAddress { get; set; }
        public string? DocDocumentRentalSegUserAssignedPhone { get; set; }
        /// <summary>
        /// CostHour is decimal? while PercentageCommission is double?. C# allows no implicit
        /// conversion between decimal and double, so moving a value from one to the other needs an
        /// explicit cast.
        /// </summary>
        public decimal? DocDocumentRentalSegUserAssignedCostHour { get; set; }
        public double? DocDocumentRentalSegUserAssignedPercentageCommission { get; set; }
        public bool? DocDocumentRentalSegUserAssignedAccessAlive { get; set; }
        public bool? DocDocumentRentalSegUserAssignedChangePassword { get; set; }
        public DateTime? DocDocumentRentalSegUserAssignedDateLastChangePasswordDh { get; set; }
        /// <summary>
        /// ApplySurcharge, Sex and Enabled are non-nullable bools that read false when unset,
        /// whereas AccessAlive and ChangePassword are bool? and may also be null.
        /// </summary>
        public bool DocDocumentRentalSegUserAssignedApplySurcharge { get; set; }
        public bool DocDocumentRentalSegUserAssignedSex { get; set; }
        public int DocDocumentRentalSegUserAssignedIdProfile { get; set; }
        public int DocDocumentRentalSegUserAssignedIdJobtitle { get; set; }
        public int DocDocumentRentalSegUserAssignedIdGroup { get; set; }
        public int DocDocumentRentalSegUserAssignedIdZone { get; set; }
        /// <summary>
        /// Identification is a non-nullable string without an initializer, so it holds null on a
        /// fresh instance, as do UserCode and Name in this group.
        /// </summary>
        public string DocDocumentRentalSegUserAssignedIdentification { get; set; }
        public int DocDocumentRentalSegUserAssignedIdUser { get; set; }
        public bool DocDocumentRentalSegUserAssignedEnabled { get; set; }
        public string? DocDocumentRentalSegUserAssignedIdDevice { get; set; }
        public string? DocDocumentRentalSegUserAssignedCmm { get; set; }
        /// <summary>
        /// The SegUserInUse group repeats the SegUserAssigned group suffix for suffix and type for
        /// type, with its own id and its own values.
        /// </summary>
        public int DocDocumentRentalIdUserInUse { get; set; }
        public string DocDocumentRentalSegUserInUseUserCode { get; set; }
        public int? DocDocumentRentalSegUserInUseAttemptsFailed { get; set; }
        public int? DocDocumentRentalSegUserInUseNumberIncome { get; set; }
        public DateTime? DocDocumentRentalSegUserInUseDateLastIncomeDh { get; set; }
        public DateTime? DocDocumentRentalSegUserInUseDateTriedFailedDh { get; set; }
        /// <summary>
        /// Carries the same System.Text.Json exclusion as the assigned user's password. JsonIgnore
        /// with its default condition also applies when reading, so incoming JSON never sets either
        /// password property and only code can.
        /// </summary>
        [JsonIgnore]
        public string? DocDocumentRentalSegUserInUsePassword { get; set; }
        public string DocDocumentRentalSegUserInUseName { get; set; }
        public string? DocDocumentRentalSegUserInUseProfession { get; set; }
        public string? DocDocumentRentalSegUserInUseAddress { get; set; }
        public string? DocDocumentRentalSegUserInUsePhone { get; set; }
        public decimal? DocDocumentRentalSegUserInUseCostHour { get; set; }
        public double? DocDocumentRentalSegUserInUsePercentageCommission { get; set; }
        public bool? DocDocumentRentalSegUserInUseAccessAlive { get; set; }
        public bool? DocDocumentRentalSegUserInUseChangePassword { get; set; }
        public DateTime? DocDocumentRentalSegUserInUseDateLastChangePasswordDh { get; set; }
        public bool DocDocumentRentalSegUserInUseApplySurcharge { get; set; }
        public bool DocDocumentRentalSegUserInUseSex { get; set; }
        public int DocDocumentRentalSegUserInUseIdProfile { get; set; }
        public int DocDocumentRentalSegUserInUseIdJobtitle { get; set; }
        public int DocDocumentRentalSegUserInUseIdGroup { get; set; }
        public int DocDocumentRentalSegUserInUseIdZone { get; set; }
        public string DocDocumentRentalSegUserInUseIdentification { get; set; }
        public int DocDocumentRentalSegUserInUseIdUser { get; set; }
        public bool DocDocumentRentalSegUserInUseEnabled { get; set; }
        public string? DocDocumentRentalSegUserInUseIdDevice { get; set; }
        public string? DocDocumentRentalSegUserInUseCmm { get; set; }
        /// <summary>
        /// DocDocumentRentalCmm is not the top-level Cmm; the two are set and read independently.
        /// </summary>
        public string? DocDocumentRentalCmm { get; set; }
        /// <summary>
        /// Hace referencia a el Documento
        /// </summary>
        public string? DocumentRental { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del Sub tipo del documento
        /// </summary>
        public string? DocDocumentRentalPrefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Sub Tipo del documento
        /// </summary>
        public string? DocDocumentRentalDocSubtypeDocumentSubtypeDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del Sub tipo del documento
        /// </summary>
        public string? DocDocumentRentalDocSubtypeDocumentPrefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tercero propio de la empresa, cliente, proveedor, transportador
        /// </summary>
        public string? DocDocumentRentalTerThirdClientThird { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nit de tercero
        /// </summary>
        public string? DocDocumentRentalTerThirdClientThirdNit { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Indicación del telefono
        /// </summary>
        public string? DocDocumentRentalTerThirdClientPhone { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Abreviatura del nombre
        /// </summary>
        public string? DocDocumentRentalTerThirdClientThirdNameShort { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Código documento asosiado
        /// </summary>
        public string? DocDocumentRentalDocDocumentParentDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Prefijo del documento
        /// </summary>
        public string? DocDocumentRentalDocDocumentParentPrefix { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tri identificador 
        /// </summary>
        public string? DocDocumentRentalDocDocumentParentIdentifier { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Tercero propio de la empresa, cliente, proveedor, transportador
        /// </summary>
        public string? DocDocumentRentalTerThirdSupplierThird { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nit de tercero
        /// </summary>
        public string? DocDocumentRentalTerThirdSupplierThirdNit { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Indicación del telefono
        /// </summary>
        public string? DocDocumentRentalTerThirdSupplierPhone { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Abreviatura del nombre
        /// </summary>
        public string? DocDocumentRentalTerThirdSupplierThirdNameShort { get; set; } = null!;
        /// <summary>
        /// Like every string? = null! property in this block, this starts as null. The
        /// null-forgiving operator only quiets the compiler's warning, so readers still need to
        /// handle null.
        /// </summary>
        public string? DocDocumentRentalDocPriorityDocumentPriorityDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nombre de la moneda, ejemplo: Pesos colombianos , Dólar estadounidense
        /// </summary>
        public string? DocDocumentRentalGenCurrencyCurrency { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Abreviatura de la moneda ejemplo: USD , COP
        /// </summary>
        public string? DocDocumentRentalGenCurrencyAbbreviation { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Estado del tipo de documento. Ejemplo: Creado, En ejecución, Anulado, Finalizado
        /// </summary>
        public string? DocDocumentRentalDocStateTypeDocumentStateTypeDocument { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Indicación del estado del color en el formato hexadecimal. ejemplo: #FF265D
        /// </summary>
        public string? DocDocumentRentalDocStateTypeDocumentColor { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Causal de estado
        /// </summary>
        public string? DocDocumentRentalDocReasonstateReasonstate { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nombres del usuario
        /// </summary>
        public string? DocDocumentRentalSegUserAssignedUser { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Indicación del correo electronico
        /// </summary>
        public string? DocDocumentRentalSegUserAssignedEmail { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Nombres del usuario
        /// </summary>
        public string? DocDocumentRentalSegUserInUseUser { get; set; } = null!;
        /// <summary>
        /// Hace referencia a la Indicación del correo electronico
        /// </summary>
        public string? DocDocumentRentalSegUserInUseEmail { get; set; } = null!;
        /// <summary>
        /// Hace referencia a el Ifentificador de documento
        /// </summary>
        public string? DocDocumentRentalIdentifier { get; set; } = null!;
        #endregion
    }
}
