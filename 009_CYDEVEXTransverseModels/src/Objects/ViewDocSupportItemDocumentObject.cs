/*
 * Flat view row for a support entry that expands both of its links: the document item it belongs
 * to, with planned and executed amounts, prices, discounts, warranty and margin, and the assigned
 * user, with login counters, contact data and the password column. It repeats every property of
 * ViewDocSupportItemDocumentBaseObject, adds these groups and two strings with no counterpart in
 * the base, DocItemDocumentDetail and SegUserEmail, and declares everything separately instead of
 * inheriting. System.Text.Json is imported for the single attribute on SegUserPassword.
 */
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewDocSupportItemDocumentObject
{
    public int Id { get; set; }
    public string Uid { get; set; }
    public string Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }

    public string SupportItemDocumentCode { get; set; }

    public double DurationPlanned { get; set; }

    public decimal Value { get; set; }

    public decimal Cost { get; set; }

    public int IdItemDocument { get; set; }
    public string DocItemDocumentItemDocumentCode { get; set; }

    /// <summary>
    /// The item's own HoursOrdinals, HoursHolidays and HoursNocturnal sit here, apart from the
    /// support entry's same-named columns near the end of the class; they are separate values, and
    /// nothing here keeps them equal.
    /// </summary>
    public double DocItemDocumentHoursOrdinals { get; set; }

    public double DocItemDocumentHoursHolidays { get; set; }

    public double DocItemDocumentHoursNocturnal { get; set; }

    public double DocItemDocumentAmountPlanned { get; set; }

    public double DocItemDocumentAmountExecuted { get; set; }

    /// <summary>
    /// Prices, subtotals, totals, Iva and discount amounts are decimal, while Porciva, Porcdto, the
    /// amounts and the costs are double, so mixing them needs a cast, as in
    /// (decimal)DocItemDocumentPorcdto before it multiplies a decimal subtotal.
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
    /// The warranty and percentage columns are nullable, so null means not set and differs from 0;
    /// the non-nullable columns around them read 0 or false when unset.
    /// </summary>
    public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }

    public double? DocItemDocumentHoursWarranty { get; set; }

    public double? DocItemDocumentPercentageClient { get; set; }

    public double? DocItemDocumentPercentageDistributor { get; set; }

    public double? DocItemDocumentPercentageMaker { get; set; }

    public bool DocItemDocumentAffectInventory { get; set; }

    public int DocItemDocumentIdDocument { get; set; }

    public int DocItemDocumentIdItemDocument { get; set; }

    public int DocItemDocumentIdCenterCost { get; set; }

    public int DocItemDocumentIdCatalog { get; set; }

    public int DocItemDocumentIdStorage { get; set; }

    public int DocItemDocumentIdIncoterm { get; set; }

    public int DocItemDocumentIdItemDocumentSuperior { get; set; }

    /// <summary>
    /// The item's CostPlanned and CostExecuted are double, while the entry's Cost near the top is
    /// decimal, so comparing them needs a cast.
    /// </summary>
    public double DocItemDocumentCostPlanned { get; set; }

    public double DocItemDocumentCostExecuted { get; set; }

    public int DocItemDocumentIdPricelist { get; set; }

    public double? DocItemDocumentVrbase { get; set; }

    public double? DocItemDocumentVrenlist { get; set; }

    public double? DocItemDocumentPorcdiscount { get; set; }

    public double DocItemDocumentQtyAssistant { get; set; }

    public double? DocItemDocumentPercentageMargin { get; set; }

    public double? DocItemDocumentMarginPlanned { get; set; }

    public string DocItemDocumentCmm { get; set; }

    public int DocItemDocumentIdReportTechnical { get; set; }

    public int IdUser { get; set; }
    public string SegUserUserCode { get; set; }
    /// <summary>
    /// The user's login counters and timestamps are nullable and read null when never set.
    /// </summary>
    public int? SegUserAttemptsFailed { get; set; }

    public int? SegUserNumberIncome { get; set; }

    public DateTime? SegUserDateLastIncomeDh { get; set; }

    public DateTime? SegUserDateTriedFailedDh { get; set; }

    /// <summary>
    /// The user's password column is copied into this row; be careful about logging it. JSON
    /// serialisation leaves it out.
    /// </summary>
    [JsonIgnore]
    public string SegUserPassword { get; set; }

    /// <summary>
    /// The [JsonIgnore] attribute is on SegUserPassword alone; the name, address, phone,
    /// identification and other SegUser columns have none, so any of them that must stay out of
    /// System.Text.Json output needs its own attribute.
    /// </summary>
    public string SegUserName { get; set; }

    public string SegUserProfession { get; set; }

    public string SegUserAddress { get; set; }

    public string SegUserPhone { get; set; }

    /// <summary>
    /// SegUserCostHour is decimal? while hours are double, so a cost for hours checks for null and
    /// casts first: 2.5 hours at 40.00m gives (decimal)2.5 * 40.00m = 100.00m.
    /// </summary>
    public decimal? SegUserCostHour { get; set; }

    public double? SegUserPercentageCommission { get; set; }

    public bool? SegUserAccessAlive { get; set; }

    public bool? SegUserChangePassword { get; set; }

    public DateTime? SegUserDateLastChangePasswordDh { get; set; }

    public bool SegUserApplySurcharge { get; set; }

    public bool SegUserSex { get; set; }

    public int SegUserIdProfile { get; set; }

    public int SegUserIdJobtitle { get; set; }

    public int SegUserIdGroup { get; set; }

    public int SegUserIdZone { get; set; }

    public string SegUserIdentification { get; set; }

    /// <summary>
    /// SegUserIdUser and IdUser are separate int properties; nothing in this class ties one to the
    /// other.
    /// </summary>
    public int SegUserIdUser { get; set; }

    public bool SegUserEnabled { get; set; }

    public string SegUserIdDevice { get; set; }

    public string SegUserCmm { get; set; }

    /// <summary>
    /// The support entry's own duration and hour split, the same four columns as in the base class,
    /// distinct from the DocItemDocument hours above.
    /// </summary>
    public double DurationExecuted { get; set; }

    public double HoursOrdinals { get; set; }

    public double HoursHolidays { get; set; }

    public double HoursNocturnal { get; set; }

    public string Cmm { get; set; }
	
	public string SupportItemDocument  { get; set; }= null;
	
	public string DocItemDocumentItemDocument  { get; set; }= null;
	
	public string DocItemDocumentDetail  { get; set; }= null;
	
	/// <summary>
	/// The null initialisers match the string default and change nothing.
	/// </summary>
	public string SegUserUser  { get; set; }= null;
	
	public string SegUserEmail  { get; set; }= null;
	
	public string Period  { get; set; }= null;
	public string Multicompany  { get; set; }= null;
}
