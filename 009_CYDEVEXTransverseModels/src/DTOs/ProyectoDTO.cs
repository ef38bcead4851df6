/*
 * Data-transfer classes, mostly in pairs per database view, with no methods. The Base variant of
 * each pair carries the row key, the foreign-key ids, and the code and display name of each joined
 * row. The full variant spreads every column of the joined rows into properties named by schema,
 * table and column, as the region headings show. All state is public get/set auto-properties, so a
 * mapper or serializer can fill and read them in any order. The only behaviour beyond the defaults
 * is JsonIgnore on the two password properties of ViewGasExpenseDTO, which System.Text.Json skips
 * in both directions.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    // Generated from View: View_gas_DocumentWorkorderDetailExpense.
    public class ViewGasDocumentWorkorderDetailExpenseBaseDTO
    {
        #region Identificador

        /// <summary>
        /// Key of the view row. As a non-nullable int, it reads 0 until a mapper sets it, so 0
        /// cannot be told apart from "not filled".
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gas.DetailExpense

        /// <summary>
        /// Key of the joined gas.DetailExpense row; the code and name below belong to that same
        /// row.
        /// </summary>
        public int IdDetailExpense { set; get; }
        /// <summary>
        /// Display text for the link row itself, kept apart from the detail-expense name on the
        /// next lines. The initializer leaves it null, the same as the string default.
        /// </summary>
        public string DocumentWorkorderDetailExpense { set; get; } = null;
        public string GasDetailExpenseDetailExpenseCode { set; get; }
        public string GasDetailExpenseDetailExpense { set; get; } = null;

        #endregion Table gas.DetailExpense

        #region Table doc.DocumentWorkorder

        /// <summary>
        /// The workorder is identified both by its int key and by the Prefix, Identifier and
        /// DocumentNumber trio below. A caller that needs the printed document number must combine
        /// those parts itself, since no property here holds them joined.
        /// </summary>
        public int IdDocumentWorkorder { set; get; }
        public string DocDocumentWorkorderDocumentCode { set; get; }
        public string DocDocumentWorkorderDocumentWorkorder { set; get; } = null;
        public string DocDocumentWorkorderPrefix { set; get; } = null;
        public string DocDocumentWorkorderIdentifier { set; get; } = null;
        /// <summary>
        /// Non-nullable int, so an unfilled workorder number reads 0 rather than null.
        /// </summary>
        public int DocDocumentWorkorderDocumentNumber { set; get; }

        #endregion Table doc.DocumentWorkorder

        #region Table doc.ItemDocument <doc.DocumentWorkorder>

        /// <summary>
        /// The region heading ties this line item to doc.DocumentWorkorder, so this ItemDocument
        /// belongs to the workorder above, not to the expense document below.
        /// </summary>
        public int IdItemDocument { set; get; }
        public string DocItemDocumentItemDocumentCode { set; get; }
        public string DocItemDocumentItemDocument { set; get; } = null;

        #endregion Table doc.ItemDocument <doc.DocumentWorkorder>

        #region Table doc.DocumentExpense

        /// <summary>
        /// This block has the same shape as the workorder block: key, code, name, Prefix,
        /// Identifier and DocumentNumber, all taken from doc.DocumentExpense.
        /// </summary>
        public int IdDocumentExpense { set; get; }
        public string DocDocumentExpenseDocumentCode { set; get; }
        public string DocDocumentExpenseDocumentExpense { set; get; } = null;
        public string DocDocumentExpensePrefix { set; get; } = null;
        public string DocDocumentExpenseIdentifier { set; get; } = null;
        public int DocDocumentExpenseDocumentNumber { set; get; }

        #endregion Table doc.DocumentExpense

        #region Attributes

        /// <summary>
        /// Free-text column of the view row, separate from the per-table Cmm columns that only the
        /// full variant carries.
        /// </summary>
        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gas_DocumentWorkorderDetailExpense.
    public class ViewGasDocumentWorkorderDetailExpenseDTO
    {
        #region Identificador

        /// <summary>
        /// Full variant of the same view. Every numeric, date and flag column of the four joined
        /// tables appears here under its table prefix, while the string display columns sit in the
        /// Attributes region at the end.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gas.DetailExpense

        public int IdDetailExpense { set; get; }
        public string GasDetailExpenseDetailExpenseCode { set; get; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads DateTime.MinValue. Only the columns
        /// declared with "?" can hold a real null from the database.
        /// </summary>
        public DateTime GasDetailExpenseDateDd { set; get; }
        /// <summary>
        /// Value and Amount are doubles, kept separate here; any product or total of them is left
        /// to the caller.
        /// </summary>
        public double GasDetailExpenseValue { set; get; }
        public double GasDetailExpenseAmount { set; get; }
        /// <summary>
        /// The three ints below are the detail expense's own foreign keys, copied as raw ids
        /// without their joined names.
        /// </summary>
        public int GasDetailExpenseIdExpense { set; get; }
        public int GasDetailExpenseIdCatalog { set; get; }
        public int GasDetailExpenseIdDocumentExpense { set; get; }
        public string GasDetailExpenseCmm { set; get; }

        #endregion Table gas.DetailExpense

        #region Table doc.DocumentWorkorder

        public int IdDocumentWorkorder { set; get; }
        public string DocDocumentWorkorderDocumentCode { set; get; }
        /// <summary>
        /// A non-nullable flag, so it defaults to false. The nullable flags further down (bool?)
        /// can also be null.
        /// </summary>
        public bool DocDocumentWorkorderInWorkshop { set; get; }
        public string DocDocumentWorkorderDiagnosisInitial { set; get; }
        public string DocDocumentWorkorderJobtitle { set; get; }
        public string DocDocumentWorkorderFax { set; get; }
        public string DocDocumentWorkorderEmail { set; get; }
        public string DocDocumentWorkorderAddressLocation { set; get; }
        public double DocDocumentWorkorderDurationDear { set; get; }
        /// <summary>
        /// The only nullable date among the workorder dates. The dates below are plain DateTime and
        /// read DateTime.MinValue when absent.
        /// </summary>
        public DateTime? DocDocumentWorkorderDateWarrantyDd { set; get; }
        public DateTime DocDocumentWorkorderDateCommitmentDh { set; get; }
        public string DocDocumentWorkorderJobs { set; get; }
        public string DocDocumentWorkorderRecommendations { set; get; }
        public string DocDocumentWorkorderCommitments { set; get; }
        public string DocDocumentWorkorderClaimFactory { set; get; }
        /// <summary>
        /// The client, distributor and maker percentages are each nullable on their own. Nothing
        /// here checks that they add up to any total.
        /// </summary>
        public double? DocDocumentWorkorderPercentageClient { set; get; }
        public double? DocDocumentWorkorderPercentageDistributor { set; get; }
        public double? DocDocumentWorkorderPercentageMaker { set; get; }
        public bool? DocDocumentWorkorderAccordingMaintenanceroutine { set; get; }
        public bool? DocDocumentWorkorderDistributeCenters { set; get; }
        public int DocDocumentWorkorderIdTypeService { set; get; }
        public int DocDocumentWorkorderIdEquipment { set; get; }
        public int DocDocumentWorkorderIdUserCoordinator { set; get; }
        /// <summary>
        /// The id columns in this run are non-nullable ints, so an absent reference comes through
        /// as 0, not null.
        /// </summary>
        public int DocDocumentWorkorderIdReasonCancellation { set; get; }
        public int DocDocumentWorkorderIdBranch { set; get; }
        public int DocDocumentWorkorderIdSystem { set; get; }
        public int DocDocumentWorkorderIdDepartmentRequest { set; get; }
        public int DocDocumentWorkorderIdContract { set; get; }
        public int DocDocumentWorkorderIdZone { set; get; }
        /// <summary>
        /// DocDocumentWorkorderCmm and DocDocumentWorkorderCmm1, at the end of the block, are two
        /// separate properties. A name-based mapper fills each one from its own matching column.
        /// </summary>
        public string DocDocumentWorkorderCmm { set; get; }
        public int DocDocumentWorkorderDocumentNumber { set; get; }
        /// <summary>
        /// Executed header amounts are doubles. The Planned twins further down repeat subtotal,
        /// discount, Iva, total and cost, so planned and actual can be compared side by side.
        /// </summary>
        public double DocDocumentWorkorderSubtotal { set; get; }
        public double DocDocumentWorkorderDiscount { set; get; }
        public double DocDocumentWorkorderIva { set; get; }
        public double DocDocumentWorkorderTotal { set; get; }
        public double DocDocumentWorkorderCost { set; get; }
        public double DocDocumentWorkorderCosteffectiveness { set; get; }
        /// <summary>
        /// A double with the rest of the header money fields. Nothing in this class applies it to
        /// the amounts.
        /// </summary>
        public double DocDocumentWorkorderTrm { set; get; }
        public DateTime DocDocumentWorkorderDateDh { set; get; }
        public DateTime DocDocumentWorkorderDateSuggestedDh { set; get; }
        public DateTime DocDocumentWorkorderDateClosingDd { set; get; }
        public DateTime DocDocumentWorkorderDateLimitDh { set; get; }
        public int DocDocumentWorkorderIdSubtypeDocument { set; get; }
        public int DocDocumentWorkorderIdThirdClient { set; get; }
        public int DocDocumentWorkorderIdDocument { set; get; }
        public int DocDocumentWorkorderIdThirdSupplier { set; get; }
        public int DocDocumentWorkorderIdPriorityDocument { set; get; }
        public int DocDocumentWorkorderIdCurrency { set; get; }
        public int DocDocumentWorkorderIdStateTypeDocument { set; get; }
        public int DocDocumentWorkorderIdReasonstate { set; get; }
        /// <summary>
        /// Planned counterparts of the executed header amounts above, in the same order with cost
        /// last.
        /// </summary>
        public double DocDocumentWorkorderSubtotalPlanned { set; get; }
        public double DocDocumentWorkorderDiscountPlanned { set; get; }
        public double DocDocumentWorkorderIvaPlanned { set; get; }
        public double DocDocumentWorkorderTotalPlanned { set; get; }
        public double DocDocumentWorkorderCostPlanned { set; get; }
        public int DocDocumentWorkorderIdUserAssigned { set; get; }
        public int DocDocumentWorkorderIdUserInUse { set; get; }
        public string DocDocumentWorkorderCmm1 { set; get; }

        #endregion Table doc.DocumentWorkorder

        #region Table doc.ItemDocument <doc.DocumentWorkorder>

        public int IdItemDocument { set; get; }
        public string DocItemDocumentItemDocumentCode { set; get; }
        /// <summary>
        /// Hour and quantity fields of the line item are doubles, while its unit values, subtotals,
        /// totals, Iva and discounts just below are decimal.
        /// </summary>
        public double DocItemDocumentHoursOrdinals { set; get; }
        public double DocItemDocumentHoursHolidays { set; get; }
        public double DocItemDocumentHoursNocturnal { set; get; }
        public double DocItemDocumentAmountPlanned { set; get; }
        public double DocItemDocumentAmountExecuted { set; get; }
        /// <summary>
        /// These are decimal while the header totals are double. C# has no implicit conversion
        /// between decimal and double, so any sum of lines against the header needs an explicit
        /// cast.
        /// </summary>
        public decimal DocItemDocumentValueUnitaryPlanned { set; get; }
        public decimal DocItemDocumentValueUnitaryExecuted { set; get; }
        public decimal DocItemDocumentSubtotalPlanned { set; get; }
        public decimal DocItemDocumentSubtotalExecuted { set; get; }
        public decimal DocItemDocumentTotalPlanned { set; get; }
        public decimal DocItemDocumentTotalExecuted { set; get; }
        /// <summary>
        /// Porciva and Porcdto are doubles that sit beside the decimal amounts they go with. Mixing
        /// them in arithmetic needs an explicit conversion for the same reason.
        /// </summary>
        public double DocItemDocumentPorciva { set; get; }
        public decimal DocItemDocumentIvaPlanned { set; get; }
        public decimal DocItemDocumentIvaExecuted { set; get; }
        public double DocItemDocumentPorcdto { set; get; }
        public decimal DocItemDocumentDiscPlanned { set; get; }
        public decimal DocItemDocumentDiscExecuted { set; get; }
        /// <summary>
        /// The flags in this run are non-nullable and default to false, unlike the nullable
        /// warranty and percentage fields that follow.
        /// </summary>
        public bool DocItemDocumentPayfor { set; get; }
        public bool DocItemDocumentIsUrgent { set; get; }
        public DateTime? DocItemDocumentExpirationWarrantyDd { set; get; }
        public double? DocItemDocumentHoursWarranty { set; get; }
        public double? DocItemDocumentPercentageClient { set; get; }
        public double? DocItemDocumentPercentageDistributor { set; get; }
        public double? DocItemDocumentPercentageMaker { set; get; }
        public bool DocItemDocumentAffectInventory { set; get; }
        public int DocItemDocumentIdDocument { set; get; }
        public int DocItemDocumentIdItemDocument { set; get; }
        public int DocItemDocumentIdCenterCost { set; get; }
        public int DocItemDocumentIdCatalog { set; get; }
        public int DocItemDocumentIdStorage { set; get; }
        public int DocItemDocumentIdIncoterm { set; get; }
        public int DocItemDocumentIdItemDocumentSuperior { set; get; }
        /// <summary>
        /// Line cost is double here, while the line subtotal and total above are decimal.
        /// </summary>
        public double DocItemDocumentCostPlanned { set; get; }
        public double DocItemDocumentCostExecuted { set; get; }
        public int DocItemDocumentIdPricelist { set; get; }
        public double? DocItemDocumentVrbase { set; get; }
        public double? DocItemDocumentVrenlist { set; get; }
        public double? DocItemDocumentPorcdiscount { set; get; }
        public double DocItemDocumentQtyAssistant { set; get; }
        public double? DocItemDocumentPercentageMargin { set; get; }
        public double? DocItemDocumentMarginPlanned { set; get; }
        public string DocItemDocumentCmm { set; get; }
        public int DocItemDocumentIdReportTechnical { set; get; }

        #endregion Table doc.ItemDocument <doc.DocumentWorkorder>

        #region Table doc.DocumentExpense

        /// <summary>
        /// The expense document columns repeat the workorder header pattern: executed amounts,
        /// Planned twins, dates and ids, all under the DocDocumentExpense prefix.
        /// </summary>
        public int IdDocumentExpense { set; get; }
        public string DocDocumentExpenseDocumentCode { set; get; }
        /// <summary>
        /// DocDocumentExpenseDateDd and DocDocumentExpenseDays are separate fields. Nothing here
        /// derives one from the other.
        /// </summary>
        public DateTime DocDocumentExpenseDateDd { set; get; }
        public int DocDocumentExpenseDays { set; get; }
        public bool DocDocumentExpenseConsigned { set; get; }
        public int DocDocumentExpenseIdUserApplicant { set; get; }
        public string DocDocumentExpenseCmm { set; get; }
        public int DocDocumentExpenseDocumentNumber { set; get; }
        public double DocDocumentExpenseSubtotal { set; get; }
        public double DocDocumentExpenseDiscount { set; get; }
        public double DocDocumentExpenseIva { set; get; }
        public double DocDocumentExpenseTotal { set; get; }
        public double DocDocumentExpenseCost { set; get; }
        public double DocDocumentExpenseCosteffectiveness { set; get; }
        public double DocDocumentExpenseTrm { set; get; }
        public DateTime DocDocumentExpenseDateDh { set; get; }
        public DateTime DocDocumentExpenseDateSuggestedDh { set; get; }
        public DateTime DocDocumentExpenseDateClosingDd { set; get; }
        public DateTime DocDocumentExpenseDateLimitDh { set; get; }
        public int DocDocumentExpenseIdSubtypeDocument { set; get; }
        public int DocDocumentExpenseIdThirdClient { set; get; }
        public int DocDocumentExpenseIdDocument { set; get; }
        public int DocDocumentExpenseIdThirdSupplier { set; get; }
        public int DocDocumentExpenseIdPriorityDocument { set; get; }
        public int DocDocumentExpenseIdCurrency { set; get; }
        public int DocDocumentExpenseIdStateTypeDocument { set; get; }
        public int DocDocumentExpenseIdReasonstate { set; get; }
        public double DocDocumentExpenseSubtotalPlanned { set; get; }
        public double DocDocumentExpenseDiscountPlanned { set; get; }
        public double DocDocumentExpenseIvaPlanned { set; get; }
        public double DocDocumentExpenseTotalPlanned { set; get; }
        public double DocDocumentExpenseCostPlanned { set; get; }
        public int DocDocumentExpenseIdUserAssigned { set; get; }
        public int DocDocumentExpenseIdUserInUse { set; get; }
        /// <summary>
        /// A separate property from DocDocumentExpenseCmm above, filled independently by name.
        /// </summary>
        public string DocDocumentExpenseCmm1 { set; get; }

        #endregion Table doc.DocumentExpense

        #region Attributes

        /// <summary>
        /// Holds the string display columns of all four tables, moved out of their table regions.
        /// Each of the properties after Cmm starts out null until a mapper sets it.
        /// </summary>
        public string Cmm { set; get; }
        public string DocumentWorkorderDetailExpense { set; get; } = null;
        public string GasDetailExpenseDetailExpense { set; get; } = null;
        public string DocDocumentWorkorderDocumentWorkorder { set; get; } = null;
        public string DocDocumentWorkorderReasonService { set; get; } = null;
        public string DocDocumentWorkorderContact { set; get; } = null;
        public string DocDocumentWorkorderPhone { set; get; } = null;
        public string DocDocumentWorkorderPrefix { set; get; } = null;
        public string DocDocumentWorkorderIdentifier { set; get; } = null;
        public string DocItemDocumentItemDocument { set; get; } = null;
        public string DocItemDocumentDetail { set; get; } = null;
        public string DocDocumentExpenseDocumentExpense { set; get; } = null;
        public string DocDocumentExpenseConcept { set; get; } = null;
        public string DocDocumentExpensePrefix { set; get; } = null;
        public string DocDocumentExpenseIdentifier { set; get; } = null;

        #endregion Attributes
    }

    // Generated from View: View_gas_Expense.
    public class ViewGasExpenseBaseDTO
    {
        #region Identificador

        /// <summary>
        /// Key of the View_gas_Expense row. ExpenseCode and Number below are further identifiers
        /// from the same row.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gas.Expense

        public string ExpenseCode { set; get; }
        public int Number { set; get; }
        public string Expense { set; get; } = null;
        public DateTime DateDd { set; get; }
        public int Days { set; get; }
        /// <summary>
        /// A double here, while the budget Value in the company views is decimal.
        /// </summary>
        public double Value { set; get; }
        public bool Consigned { set; get; }
        public string Concept { set; get; } = null;
        public int IdTypeExpense { set; get; }
        public string GasTypeExpenseTypeExpenseCode { set; get; }
        public string GasTypeExpenseTypeExpense { set; get; } = null;
        /// <summary>
        /// Two separate user joins, approver and applicant, each carrying the id, code, name and
        /// Identification of its own user row under its role prefix.
        /// </summary>
        public int IdUserApprove { set; get; }
        public string SegUserApproveUserCode { set; get; }
        public string SegUserApproveUser { set; get; } = null;
        public string SegUserApproveIdentification { set; get; }
        public int IdUserApplicant { set; get; }
        public string SegUserApplicantUserCode { set; get; }
        public string SegUserApplicantUser { set; get; } = null;
        public string SegUserApplicantIdentification { set; get; }
        /// <summary>
        /// The document state is joined by id, with its code and display name from
        /// doc.StateTypeDocument.
        /// </summary>
        public int IdStateTypeDocument { set; get; }
        public string DocStateTypeDocumentStateTypeDocumentCode { set; get; }
        public string DocStateTypeDocumentStateTypeDocument { set; get; } = null;

        #endregion Table gas.Expense

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gas_Expense.
    public class ViewGasExpenseDTO
    {
        #region Identificador

        /// <summary>
        /// Full variant of View_gas_Expense. It adds every column of the expense type, both user
        /// rows and the state type row to the fields of the Base variant.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gas.Expense

        public string ExpenseCode { set; get; }
        public int Number { set; get; }
        public string Expense { set; get; } = null;
        public DateTime DateDd { set; get; }
        public int Days { set; get; }
        public double Value { set; get; }
        public bool Consigned { set; get; }
        public string Concept { set; get; } = null;
        public int IdTypeExpense { set; get; }
        public string GasTypeExpenseTypeExpenseCode { set; get; }
        public string GasTypeExpenseTypeExpense { set; get; } = null;
        public string GasTypeExpenseCmm { set; get; }
        public int IdUserApprove { set; get; }
        public string SegUserApproveUserCode { set; get; }
        public string SegUserApproveUser { set; get; } = null;
        /// <summary>
        /// The login counters and dates of the approving user are nullable, so a user without
        /// activity can come through as null instead of 0 or DateTime.MinValue.
        /// </summary>
        public int? SegUserApproveAttemptsFailed { set; get; }
        public int? SegUserApproveNumberIncome { set; get; }
        public DateTime? SegUserApproveDateLastIncomeDh { set; get; }
        public DateTime? SegUserApproveDateTriedFailedDh { set; get; }
        public string SegUserApproveEmail { set; get; } = null;
        /// <summary>
        /// JsonIgnore makes System.Text.Json leave this property out when writing JSON and ignore
        /// it when reading. The value stays only on the in-memory object.
        /// </summary>
        [JsonIgnore]
        public string SegUserApprovePassword { set; get; }
        public string SegUserApproveName { set; get; }
        public string SegUserApproveProfession { set; get; }
        public string SegUserApproveAddress { set; get; }
        public string SegUserApprovePhone { set; get; }
        public decimal? SegUserApproveCostHour { set; get; }
        public double? SegUserApprovePercentageCommission { set; get; }
        public bool? SegUserApproveAccessAlive { set; get; }
        public bool? SegUserApproveChangePassword { set; get; }
        public DateTime? SegUserApproveDateLastChangePasswordDh { set; get; }
        /// <summary>
        /// ApplySurcharge, Sex and Enabled are non-nullable bools and default to false. AccessAlive
        /// and ChangePassword above are nullable and can be null.
        /// </summary>
        public bool SegUserApproveApplySurcharge { set; get; }
        public bool SegUserApproveSex { set; get; }
        public int SegUserApproveIdProfile { set; get; }
        public int SegUserApproveIdJobtitle { set; get; }
        public int SegUserApproveIdGroup { set; get; }
        public int SegUserApproveIdZone { set; get; }
        public string SegUserApproveIdentification { set; get; }
        /// <summary>
        /// SegUserApproveIdUser is the user row's own IdUser column and is a different value from
        /// IdUserApprove, the key used for the join.
        /// </summary>
        public int SegUserApproveIdUser { set; get; }
        public bool SegUserApproveEnabled { set; get; }
        public string SegUserApproveIdDevice { set; get; }
        public string SegUserApproveCmm { set; get; }
        public int IdUserApplicant { set; get; }
        public string SegUserApplicantUserCode { set; get; }
        public string SegUserApplicantUser { set; get; } = null;
        /// <summary>
        /// The applicant block mirrors the approver block field for field. Only the prefix differs,
        /// so a change to one user block usually has to be repeated in the other.
        /// </summary>
        public int? SegUserApplicantAttemptsFailed { set; get; }
        public int? SegUserApplicantNumberIncome { set; get; }
        public DateTime? SegUserApplicantDateLastIncomeDh { set; get; }
        public DateTime? SegUserApplicantDateTriedFailedDh { set; get; }
        public string SegUserApplicantEmail { set; get; } = null;
        /// <summary>
        /// The applicant's password is likewise skipped by System.Text.Json in both directions.
        /// </summary>
        [JsonIgnore]
        public string SegUserApplicantPassword { set; get; }
        public string SegUserApplicantName { set; get; }
        public string SegUserApplicantProfession { set; get; }
        public string SegUserApplicantAddress { set; get; }
        public string SegUserApplicantPhone { set; get; }
        public decimal? SegUserApplicantCostHour { set; get; }
        public double? SegUserApplicantPercentageCommission { set; get; }
        public bool? SegUserApplicantAccessAlive { set; get; }
        public bool? SegUserApplicantChangePassword { set; get; }
        public DateTime? SegUserApplicantDateLastChangePasswordDh { set; get; }
        public bool SegUserApplicantApplySurcharge { set; get; }
        public bool SegUserApplicantSex { set; get; }
        public int SegUserApplicantIdProfile { set; get; }
        public int SegUserApplicantIdJobtitle { set; get; }
        public int SegUserApplicantIdGroup { set; get; }
        public int SegUserApplicantIdZone { set; get; }
        public string SegUserApplicantIdentification { set; get; }
        public int SegUserApplicantIdUser { set; get; }
        public bool SegUserApplicantEnabled { set; get; }
        public string SegUserApplicantIdDevice { set; get; }
        public string SegUserApplicantCmm { set; get; }
        public int IdStateTypeDocument { set; get; }
        public string DocStateTypeDocumentStateTypeDocumentCode { set; get; }
        public string DocStateTypeDocumentStateTypeDocument { set; get; } = null;
        /// <summary>
        /// Rule flags of the current state type. They are plain non-nullable bools, so a state row
        /// that was not filled reads as all false.
        /// </summary>
        public bool DocStateTypeDocumentAffectsIndicator { set; get; }
        public bool DocStateTypeDocumentEditDocument { set; get; }
        /// <summary>
        /// An int copied from the state type row. This class does not sort or compare by it.
        /// </summary>
        public int DocStateTypeDocumentOrder { set; get; }
        public bool DocStateTypeDocumentCanReturn { set; get; }
        public bool DocStateTypeDocumentAffectsInventory { set; get; }
        public int DocStateTypeDocumentIdTypeDocument { set; get; }
        public string DocStateTypeDocumentDescription { set; get; }
        public bool DocStateTypeDocumentObservationsMandatory { set; get; }
        public bool DocStateTypeDocumentReasonMandatory { set; get; }
        /// <summary>
        /// A string from the state row; it is not parsed or checked here.
        /// </summary>
        public string DocStateTypeDocumentColor { set; get; } = null;
        public string DocStateTypeDocumentCmm { set; get; }

        #endregion Table gas.Expense

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gas_TypeExpense.
    public class ViewGasTypeExpenseBaseDTO
    {
        #region Identificador

        /// <summary>
        /// The Base and full TypeExpense classes declare the same members, so either can be filled
        /// from the same source.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gas.TypeExpense

        /// <summary>
        /// The code and display name of the expense type; these are the fields the expense views
        /// join in as GasTypeExpense columns.
        /// </summary>
        public string TypeExpenseCode { set; get; }
        public string TypeExpense { set; get; } = null;

        #endregion Table gas.TypeExpense

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gas_TypeExpense.
    public class ViewGasTypeExpenseDTO
    {
        #region Identificador

        /// <summary>
        /// Same members as ViewGasTypeExpenseBaseDTO.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gas.TypeExpense

        public string TypeExpenseCode { set; get; }
        public string TypeExpense { set; get; } = null;

        #endregion Table gas.TypeExpense

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_AccessFenvovel.
    public class ViewGenAccessFenvovelBaseDTO
    {
        #region Identificador

        /// <summary>
        /// The two AccessFenvovel classes declare identical members.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.AccessFenvovel

        public string AccessFenvovelCode { set; get; }
        public string AccessFenvovel { set; get; } = null;
        /// <summary>
        /// IsSon, IsDispatch and Edit are non-nullable bools that read false when unset.
        /// </summary>
        public bool IsSon { set; get; }
        public bool IsDispatch { set; get; }
        public bool Edit { set; get; }
        /// <summary>
        /// A plain string; no address format is checked here.
        /// </summary>
        public string AddressIp { set; get; } = null;

        #endregion Table gen.AccessFenvovel

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_AccessFenvovel.
    public class ViewGenAccessFenvovelDTO
    {
        #region Identificador

        /// <summary>
        /// Same members as ViewGenAccessFenvovelBaseDTO.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.AccessFenvovel

        public string AccessFenvovelCode { set; get; }
        public string AccessFenvovel { set; get; } = null;
        public bool IsSon { set; get; }
        public bool IsDispatch { set; get; }
        public bool Edit { set; get; }
        public string AddressIp { set; get; } = null;

        #endregion Table gen.AccessFenvovel

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    /// <summary>
    /// Base view of a notification action. It carries its own code and name plus the id, code and
    /// name of the joined notification type and integration point.
    /// </summary>
    public class ViewGenActionNotificationBaseDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.ActionNotification

        public string ActionNotificationCode { set; get; }
        public string ActionNotification { set; get; } = null;
        public int IdTypeNotification { set; get; }
        public string GenTypeNotificationTypeNotificationCode { set; get; }
        public string GenTypeNotificationTypeNotification { set; get; } = null;
        /// <summary>
        /// The integration point is joined by id. The full variant adds that point's request
        /// settings.
        /// </summary>
        public int IdPointIntegration { set; get; }
        public string SynPointIntegrationPointIntegrationCode { set; get; }
        public string SynPointIntegrationPointIntegration { set; get; } = null;

        #endregion Table gen.ActionNotification

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    /// <summary>
    /// Full variant of the notification action. It adds the Cmm of the notification type and every
    /// integration point column to the fields of the Base variant.
    /// </summary>
    public class ViewGenActionNotificationDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.ActionNotification

        public string ActionNotificationCode { set; get; }
        public string ActionNotification { set; get; } = null;
        public int IdTypeNotification { set; get; }
        public string GenTypeNotificationTypeNotificationCode { set; get; }
        public string GenTypeNotificationTypeNotification { set; get; } = null;
        public string GenTypeNotificationCmm { set; get; }
        public int IdPointIntegration { set; get; }
        public string SynPointIntegrationPointIntegrationCode { set; get; }
        public string SynPointIntegrationPointIntegration { set; get; } = null;
        /// <summary>
        /// The table, condition, URL and method of the integration point are all plain strings,
        /// copied as stored.
        /// </summary>
        public string SynPointIntegrationTableLocal { set; get; }
        public string SynPointIntegrationCondition { set; get; }
        public string SynPointIntegrationUrlConsume { set; get; }
        /// <summary>
        /// This is the integration point's own IdPointIntegration column, nullable, and separate
        /// from the non-nullable IdPointIntegration join key above.
        /// </summary>
        public int? SynPointIntegrationIdPointIntegration { set; get; }
        public int? SynPointIntegrationIdSystemIntegrate { set; get; }
        public string SynPointIntegrationMethod { set; get; }
        /// <summary>
        /// The retry count and interval are nullable ints, so "not set" comes through as null
        /// rather than 0. The retry codes stay a single unparsed string.
        /// </summary>
        public int? SynPointIntegrationAmountRetries { set; get; }
        public int? SynPointIntegrationIntervalRetries { set; get; }
        public string SynPointIntegrationCodesRetries { set; get; }
        public string SynPointIntegrationCmm { set; get; }

        #endregion Table gen.ActionNotification

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_BudgetCompany.
    public class ViewGenBudgetCompanyBaseDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.BudgetCompany

        public string BudgetCompanyCode { set; get; }
        public string BudgetCompany { set; get; } = null;
        /// <summary>
        /// Start and end dates are non-nullable. Nothing here checks that the end comes after the
        /// start.
        /// </summary>
        public DateTime DateStartDd { set; get; }
        public DateTime DateEndDd { set; get; }
        /// <summary>
        /// Budget amount stored as decimal.
        /// </summary>
        public decimal Value { set; get; }
        public int IdCompany { set; get; }
        public string GenCompanyCompanyCode { set; get; }
        public string GenCompanyCompany { set; get; } = null;
        /// <summary>
        /// GenCompanyCode is the company's Code column, which is distinct from
        /// GenCompanyCompanyCode on the line above it.
        /// </summary>
        public string GenCompanyCode { set; get; } = null;

        #endregion Table gen.BudgetCompany

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_BudgetCompany.
    public class ViewGenBudgetCompanyDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.BudgetCompany

        public string BudgetCompanyCode { set; get; }
        public string BudgetCompany { set; get; } = null;
        public DateTime DateStartDd { set; get; }
        public DateTime DateEndDd { set; get; }
        public decimal Value { set; get; }
        public int IdCompany { set; get; }
        public string GenCompanyCompanyCode { set; get; }
        public string GenCompanyCompany { set; get; } = null;
        public string GenCompanyCode { set; get; } = null;
        /// <summary>
        /// The full variant adds the company's monthly cost, its own IdCompany column and its Cmm.
        /// </summary>
        public decimal GenCompanyCostAdministrativeMonth { set; get; }
        /// <summary>
        /// The joined company's own IdCompany column. This is not the IdCompany join key above.
        /// </summary>
        public int GenCompanyIdCompany { set; get; }
        public string GenCompanyCmm { set; get; }

        #endregion Table gen.BudgetCompany

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_Company.
    public class ViewGenCompanyBaseDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.Company

        public string CompanyCode { set; get; }
        public string Company { set; get; } = null;
        public string Code { set; get; } = null;
        public decimal CostAdministrativeMonth { set; get; }
        /// <summary>
        /// A company links to another company row by IdCompany. The GenCompanyParent fields carry
        /// that linked row's code, name and Code.
        /// </summary>
        public int IdCompany { set; get; }
        public string GenCompanyParentCompanyCode { set; get; }
        public string GenCompanyParentCompany { set; get; } = null;
        public string GenCompanyParentCode { set; get; } = null;

        #endregion Table gen.Company

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_Company.
    public class ViewGenCompanyDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.Company

        public string CompanyCode { set; get; }
        public string Company { set; get; } = null;
        public string Code { set; get; } = null;
        public decimal CostAdministrativeMonth { set; get; }
        public int IdCompany { set; get; }
        public string GenCompanyParentCompanyCode { set; get; }
        public string GenCompanyParentCompany { set; get; } = null;
        public string GenCompanyParentCode { set; get; } = null;
        /// <summary>
        /// The full variant adds the parent row's monthly cost, its own IdCompany value and its
        /// Cmm.
        /// </summary>
        public decimal GenCompanyParentCostAdministrativeMonth { set; get; }
        public int GenCompanyParentIdCompany { set; get; }
        public string GenCompanyParentCmm { set; get; }

        #endregion Table gen.Company

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_Currency.
    public class ViewGenCurrencyBaseDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.Currency

        public string CurrencyCode { set; get; }
        public string Currency { set; get; } = null;
        public string Abbreviation { set; get; } = null;
        /// <summary>
        /// A double, unlike the decimal amounts of the company views. Nothing in this class applies
        /// it to any amount.
        /// </summary>
        public double Change { set; get; }

        #endregion Table gen.Currency

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_Currency.
    public class ViewGenCurrencyDTO
    {
        #region Identificador

        /// <summary>
        /// Same members as ViewGenCurrencyBaseDTO.
        /// </summary>
        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.Currency

        public string CurrencyCode { set; get; }
        public string Currency { set; get; } = null;
        public string Abbreviation { set; get; } = null;
        public double Change { set; get; }

        #endregion Table gen.Currency

        #region Attributes

        public string Cmm { set; get; }

        #endregion Attributes
    }

    // Generated from View: View_gen_DayHoliday.
    public class ViewGenDayHolidayBaseDTO
    {
        #region Identificador

        public int Id { set; get; }

        #endregion Identificador

        #region Table gen.DayHoliday

        public string DayHolidayCode { set; get; }
        public string DayHoliday { set; get; } = null;
        /// <summary>
        /// Nullable, so a holiday row without a date comes through as null and not
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DateDd { set; get; }

        #endregion Table gen.DayHoliday

        #region Attributes

        /// <summary>
        /// Free-text column of the holiday view row.
        /// </summary>
        public string Cmm { set; get; }

        #endregion Attributes
    }
}
