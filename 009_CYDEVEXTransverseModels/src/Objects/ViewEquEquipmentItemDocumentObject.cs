/*
 * A flat get/set record with no methods. It holds the row fields and then three prefixed groups:
 * EquEquipment fields after IdEquipment, DocItemDocument fields after IdItemDocument and
 * CatCatalog fields after IdCatalog, followed by null-initialised strings. Every property of
 * ViewEquEquipmentItemDocumentBaseObject appears here with the same name and type, with no
 * inheritance between the two classes, so they change independently. Nothing is computed between
 * fields, so subtotals, totals and the other planned and executed amounts hold only what a caller
 * stores.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects;

public class ViewEquEquipmentItemDocumentObject
{
    public int Id { get; set; }
    public String Uid { get; set; }
    public String Eid { get; set; }
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// IdEquipment is a non-nullable int here, unlike the int? of the same name in
    /// ViewEquEquipmentAttributeObject, so a missing link reads 0.
    /// </summary>
    public int IdEquipment { get; set; }
    /// <summary>
    /// The EquEquipment group from here through EquEquipmentCmm has the same names and types as the
    /// EquEquipment group in ViewEquEquipmentAttributeObject.
    /// </summary>
    public String EquEquipmentEquipmentCode { get; set; }
    public String EquEquipmentNameContact { get; set; }
    public String EquEquipmentPhoneContact { get; set; }
    public String EquEquipmentLocation { get; set; }
    public String EquEquipmentObservations { get; set; }
    public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
    public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
    public double? EquEquipmentHoursWarranty { get; set; }
    public DateTime? EquEquipmentLastReadingDh { get; set; }
    public double EquEquipmentHorometerCurrent { get; set; }
    public double EquEquipmentAverageHours { get; set; }
    public decimal? EquEquipmentCost { get; set; }
    public DateTime? EquEquipmentDateImportDd { get; set; }
    public String EquEquipmentWarrantyCancelled { get; set; }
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
    public String EquEquipmentCmm { get; set; }
    public int IdItemDocument { get; set; }
    public String DocItemDocumentItemDocumentCode { get; set; }
    /// <summary>
    /// Hours and amounts in this group are double, while unit values, subtotals, totals and the Iva
    /// and Disc values are decimal. Combining the two needs an explicit cast, and a
    /// double-to-decimal cast throws OverflowException for NaN, infinity or values outside
    /// decimal's range.
    /// </summary>
    public double DocItemDocumentHoursOrdinals { get; set; }
    public double DocItemDocumentHoursHolidays { get; set; }
    public double DocItemDocumentHoursNocturnal { get; set; }
    /// <summary>
    /// Planned and executed values are separate properties in pairs, such as AmountPlanned with
    /// AmountExecuted and TotalPlanned with TotalExecuted, so setting one never changes its
    /// partner.
    /// </summary>
    public double DocItemDocumentAmountPlanned { get; set; }
    public double DocItemDocumentAmountExecuted { get; set; }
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
    /// The warranty and percentage values from here are nullable, so null and 0 are distinct
    /// states; the int ids after them read 0 when unset.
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
    /// <summary>
    /// DocItemDocumentIdItemDocumentSuperior, DocItemDocumentIdItemDocument and IdItemDocument are
    /// three separate ints that can hold different values.
    /// </summary>
    public int DocItemDocumentIdItemDocumentSuperior { get; set; }
    /// <summary>
    /// CostPlanned and CostExecuted are double, unlike the decimal Subtotal and Total pairs above,
    /// so comparing or adding across the two needs a cast.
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
    public String DocItemDocumentCmm { get; set; }
    public int DocItemDocumentIdReportTechnical { get; set; }
    /// <summary>
    /// IdCatalog and DocItemDocumentIdCatalog are separate ints, and nothing in this class keeps
    /// them equal.
    /// </summary>
    public int IdCatalog { get; set; }
    public String CatCatalogCatalogCode { get; set; }
    /// <summary>
    /// CatCatalogPriceSale and CatCatalogTimeLead can be null, but the CatCatalog ids and flags
    /// after them cannot, so those read 0 or false when unset.
    /// </summary>
    public decimal? CatCatalogPriceSale { get; set; }
    public int? CatCatalogTimeLead { get; set; }
    public bool CatCatalogIsNational { get; set; }
    public int CatCatalogIdFamily { get; set; }
    public int CatCatalogIdSubtypeCatalog { get; set; }
    public int CatCatalogIdUnit { get; set; }
    public int CatCatalogIdTax { get; set; }
    public bool CatCatalogBlockPayfor { get; set; }
    public String CatCatalogCmm { get; set; }
    /// <summary>
    /// This unprefixed Cmm is a property of its own, distinct from EquEquipmentCmm,
    /// DocItemDocumentCmm and CatCatalogCmm.
    /// </summary>
    public String Cmm { get; set; }
    /// <summary>
    /// These strings are explicitly null, the same as the default for a string property.
    /// </summary>
    public String EquipmentItemDocument { get; set; } = null;
    public String EquEquipmentEquipment { get; set; } = null;
    public String EquEquipmentEquipmentSerial { get; set; } = null;
    public String DocItemDocumentItemDocument { get; set; } = null;
    public String DocItemDocumentDetail { get; set; } = null;
    public String CatCatalogCatalog { get; set; } = null;
    public String CatCatalogCodeInventory { get; set; } = null;
    public String CatCatalogDescription { get; set; } = null;
    public String Multicompany { get; set; } = null;

}
