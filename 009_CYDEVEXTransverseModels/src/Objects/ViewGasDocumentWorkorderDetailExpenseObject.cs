/*
 * Holds one flattened record that sets a detail-expense row beside the workorder, item document
 * and expense document it points to. Each group of columns carries its source as a prefix
 * (GasDetailExpense, DocDocumentWorkorder, DocItemDocument, DocDocumentExpense) and follows an Id
 * key. The class has no behaviour: every member is an auto-property, so whatever code fills it
 * decides the values and readers take them as given. Non-nullable numbers, flags and dates read 0,
 * false and DateTime.MinValue when left unset, while the nullable members keep null to mark a
 * missing value.
 */
namespace CYDEVEX.Transverse.Models.Objects;

public class ViewGasDocumentWorkorderDetailExpenseObject
{
    /// <summary>
    /// Id, Uid, Eid and the creator and modifier ids and dates form the same leading block that the
    /// other view objects in this folder start with.
    /// </summary>
    public int Id { get; set; }

    public string Uid { get; set; }

    public string Eid { get; set; }

    public int IdUserModifier { get; set; }

    public int IdUserCreator { get; set; }

    public DateTime DateModification { get; set; }

    public DateTime DateCreation { get; set; }

    public bool Active { get; set; }

    /// <summary>
    /// Key of the detail-expense row; the GasDetailExpense-prefixed members after it describe that
    /// row.
    /// </summary>
    public int IdDetailExpense { get; set; }

    public string GasDetailExpenseDetailExpenseCode { get; set; }

    public DateTime GasDetailExpenseDateDd { get; set; }

    /// <summary>
    /// Value and Amount are both double; no code in the class derives one from the other.
    /// </summary>
    public double GasDetailExpenseValue { get; set; }

    public double GasDetailExpenseAmount { get; set; }

    public int GasDetailExpenseIdExpense { get; set; }

    public int GasDetailExpenseIdCatalog { get; set; }

    /// <summary>
    /// Nothing in the class keeps this equal to IdDocumentExpense further down; both are copied in
    /// as they arrive.
    /// </summary>
    public int GasDetailExpenseIdDocumentExpense { get; set; }

    public string GasDetailExpenseCmm { get; set; }

    /// <summary>
    /// Start of the workorder block; every DocDocumentWorkorder member belongs to the record keyed
    /// by this id.
    /// </summary>
    public int IdDocumentWorkorder { get; set; }

    public bool DocDocumentWorkorderInWorkshop { get; set; }

    public string DocDocumentWorkorderDiagnosisInitial { get; set; }

    public string DocDocumentWorkorderJobtitle { get; set; }

    public string DocDocumentWorkorderFax { get; set; }

    public string DocDocumentWorkorderEmail { get; set; }

    public string DocDocumentWorkorderAddressLocation { get; set; }

    public double DocDocumentWorkorderDurationDear { get; set; }

    /// <summary>
    /// This is nullable, unlike the other workorder dates, so callers must check HasValue; the
    /// non-nullable dates read DateTime.MinValue when never set.
    /// </summary>
    public DateTime? DocDocumentWorkorderDateWarrantyDd { get; set; }

    public DateTime DocDocumentWorkorderDateCommitmentDh { get; set; }

    public string DocDocumentWorkorderJobs { get; set; }

    public string DocDocumentWorkorderRecommendations { get; set; }

    public string DocDocumentWorkorderCommitments { get; set; }

    public string DocDocumentWorkorderClaimFactory { get; set; }

    /// <summary>
    /// The three percentages are nullable, so C# lifted arithmetic carries a null through: with
    /// PercentageClient null, PercentageClient * 100 is null, not 0.
    /// </summary>
    public double? DocDocumentWorkorderPercentageClient { get; set; }

    public double? DocDocumentWorkorderPercentageDistributor { get; set; }

    public double? DocDocumentWorkorderPercentageMaker { get; set; }

    /// <summary>
    /// A bool? cannot drive an if directly; test it with == true, where null counts as not true.
    /// </summary>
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

    public string DocDocumentWorkorderCmm { get; set; }

    public string DocDocumentWorkorderDocumentCode { get; set; }

    public int DocDocumentWorkorderDocumentNumber { get; set; }

    /// <summary>
    /// Workorder amounts are double, while the item-document money fields below are decimal.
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

    public int DocDocumentWorkorderIdDocument { get; set; }

    public int DocDocumentWorkorderIdThirdSupplier { get; set; }

    public int DocDocumentWorkorderIdPriorityDocument { get; set; }

    public int DocDocumentWorkorderIdCurrency { get; set; }

    public int DocDocumentWorkorderIdStateTypeDocument { get; set; }

    public int DocDocumentWorkorderIdReasonstate { get; set; }

    /// <summary>
    /// The Planned members sit beside the unsuffixed subtotal, discount, IVA, total and cost;
    /// nothing here computes one set from the other.
    /// </summary>
    public double DocDocumentWorkorderSubtotalPlanned { get; set; }

    public double DocDocumentWorkorderDiscountPlanned { get; set; }

    public double DocDocumentWorkorderIvaPlanned { get; set; }

    public double DocDocumentWorkorderTotalPlanned { get; set; }

    public double DocDocumentWorkorderCostPlanned { get; set; }

    public int DocDocumentWorkorderIdUserAssigned { get; set; }

    public int DocDocumentWorkorderIdUserInUse { get; set; }

    /// <summary>
    /// This is kept apart from DocDocumentWorkorderCmm only by the suffix, and the expense block
    /// repeats the same pair.
    /// </summary>
    public string DocDocumentWorkorderCmm1 { get; set; }

    /// <summary>
    /// Start of the item-document block, keyed by this id.
    /// </summary>
    public int IdItemDocument { get; set; }

    public string DocItemDocumentItemDocumentCode { get; set; }

    public double DocItemDocumentHoursOrdinals { get; set; }

    public double DocItemDocumentHoursHolidays { get; set; }

    public double DocItemDocumentHoursNocturnal { get; set; }

    public double DocItemDocumentAmountPlanned { get; set; }

    public double DocItemDocumentAmountExecuted { get; set; }

    /// <summary>
    /// Item money values are decimal, while hours, amounts and percentages are double. C# has no
    /// implicit conversion between decimal and double, so summing item totals into a workorder
    /// total needs an explicit cast, e.g. (double)DocItemDocumentTotalExecuted.
    /// </summary>
    public decimal DocItemDocumentValueUnitaryPlanned { get; set; }

    public decimal DocItemDocumentValueUnitaryExecuted { get; set; }

    public decimal DocItemDocumentSubtotalPlanned { get; set; }

    public decimal DocItemDocumentSubtotalExecuted { get; set; }

    public decimal DocItemDocumentTotalPlanned { get; set; }

    public decimal DocItemDocumentTotalExecuted { get; set; }

    public double DocItemDocumentPorciva { get; set; }

    public decimal DocItemDocumentIvaPlanned { get; set; }

    public decimal DocItemDocumentIvaExecuted { get; set; }

    public double DocItemDocumentPorcdto { get; set; }

    public decimal DocItemDocumentDiscPlanned { get; set; }

    public decimal DocItemDocumentDiscExecuted { get; set; }

    public bool DocItemDocumentPayfor { get; set; }

    public bool DocItemDocumentIsUrgent { get; set; }

    /// <summary>
    /// The warranty expiry and the hours and percentages that follow are nullable and stay null
    /// when the source has no value.
    /// </summary>
    public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }

    public double? DocItemDocumentHoursWarranty { get; set; }

    public double? DocItemDocumentPercentageClient { get; set; }

    public double? DocItemDocumentPercentageDistributor { get; set; }

    public double? DocItemDocumentPercentageMaker { get; set; }

    public bool DocItemDocumentAffectInventory { get; set; }

    public int DocItemDocumentIdDocument { get; set; }

    /// <summary>
    /// This is a separate member from IdItemDocument, and no code here relates the two values.
    /// </summary>
    public int DocItemDocumentIdItemDocument { get; set; }

    public int DocItemDocumentIdCenterCost { get; set; }

    public int DocItemDocumentIdCatalog { get; set; }

    public int DocItemDocumentIdStorage { get; set; }

    public int DocItemDocumentIdIncoterm { get; set; }

    public int DocItemDocumentIdItemDocumentSuperior { get; set; }

    public double DocItemDocumentCostPlanned { get; set; }

    public double DocItemDocumentCostExecuted { get; set; }

    public int DocItemDocumentIdPricelist { get; set; }

    /// <summary>
    /// These nullable doubles follow the same null-propagation rule as the workorder percentages.
    /// </summary>
    public double? DocItemDocumentVrbase { get; set; }

    public double? DocItemDocumentVrenlist { get; set; }

    public double? DocItemDocumentPorcdiscount { get; set; }

    public double DocItemDocumentQtyAssistant { get; set; }

    public double? DocItemDocumentPercentageMargin { get; set; }

    public double? DocItemDocumentMarginPlanned { get; set; }

    public string DocItemDocumentCmm { get; set; }

    public int DocItemDocumentIdReportTechnical { get; set; }

    /// <summary>
    /// Start of the expense-document block, keyed by this id.
    /// </summary>
    public int IdDocumentExpense { get; set; }

    /// <summary>
    /// The expense dates are non-nullable, so a missing date shows up as DateTime.MinValue rather
    /// than null.
    /// </summary>
    public DateTime DocDocumentExpenseDateDd { get; set; }

    public int DocDocumentExpenseDays { get; set; }

    public bool DocDocumentExpenseConsigned { get; set; }

    public int DocDocumentExpenseIdUserApplicant { get; set; }

    public string DocDocumentExpenseCmm { get; set; }

    public string DocDocumentExpenseDocumentCode { get; set; }

    public int DocDocumentExpenseDocumentNumber { get; set; }

    public double DocDocumentExpenseSubtotal { get; set; }

    public double DocDocumentExpenseDiscount { get; set; }

    public double DocDocumentExpenseIva { get; set; }

    public double DocDocumentExpenseTotal { get; set; }

    public double DocDocumentExpenseCost { get; set; }

    public double DocDocumentExpenseCosteffectiveness { get; set; }

    public double DocDocumentExpenseTrm { get; set; }

    public DateTime DocDocumentExpenseDateDh { get; set; }

    public DateTime DocDocumentExpenseDateSuggestedDh { get; set; }

    public DateTime DocDocumentExpenseDateClosingDd { get; set; }

    public DateTime DocDocumentExpenseDateLimitDh { get; set; }

    public int DocDocumentExpenseIdSubtypeDocument { get; set; }

    public int DocDocumentExpenseIdThirdClient { get; set; }

    public int DocDocumentExpenseIdDocument { get; set; }

    public int DocDocumentExpenseIdThirdSupplier { get; set; }

    public int DocDocumentExpenseIdPriorityDocument { get; set; }

    public int DocDocumentExpenseIdCurrency { get; set; }

    public int DocDocumentExpenseIdStateTypeDocument { get; set; }

    public int DocDocumentExpenseIdReasonstate { get; set; }

    public double DocDocumentExpenseSubtotalPlanned { get; set; }

    public double DocDocumentExpenseDiscountPlanned { get; set; }

    public double DocDocumentExpenseIvaPlanned { get; set; }

    public double DocDocumentExpenseTotalPlanned { get; set; }

    public double DocDocumentExpenseCostPlanned { get; set; }

    public int DocDocumentExpenseIdUserAssigned { get; set; }

    public int DocDocumentExpenseIdUserInUse { get; set; }

    public string DocDocumentExpenseCmm1 { get; set; }

    /// <summary>
    /// Unprefixed Cmm belongs to the combined record itself, apart from the Cmm and Cmm1 members of
    /// each block.
    /// </summary>
    public string Cmm { get; set; }

    /// <summary>
    /// The = null initializers change nothing, since strings without one, such as Cmm above, also
    /// start null.
    /// </summary>
    public string DocumentWorkorderDetailExpense { get; set; } = null;

    public string GasDetailExpenseDetailExpense { get; set; } = null;

    public string DocDocumentWorkorderDocumentWorkorder { get; set; } = null;

    public string DocDocumentWorkorderReasonService { get; set; } = null;

    public string DocDocumentWorkorderContact { get; set; } = null;

    public string DocDocumentWorkorderPhone { get; set; } = null;

    public string DocDocumentWorkorderPrefix { get; set; } = null;

    public string DocDocumentWorkorderIdentifier { get; set; } = null;

    public string DocItemDocumentItemDocument { get; set; } = null;

    public string DocItemDocumentDetail { get; set; } = null;

    public string DocDocumentExpenseDocumentExpense { get; set; } = null;

    public string DocDocumentExpenseConcept { get; set; } = null;

    public string DocDocumentExpensePrefix { get; set; } = null;

    public string DocDocumentExpenseIdentifier { get; set; } = null;

    public string Multicompany { get; set; } = null;
}
