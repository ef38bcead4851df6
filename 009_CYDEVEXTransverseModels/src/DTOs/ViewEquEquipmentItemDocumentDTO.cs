/*
 * Wider form of ViewEquEquipmentItemDocumentBaseDTO: it has every property of that class with the
 * same name and type, plus most fields of the equipment, item-document and catalog records under
 * the EquEquipment, DocItemDocument and CatCatalog prefixes. It only stores values. Totals, taxes
 * and discounts arrive already set and are never derived from one another here, so changing one
 * amount leaves the related ones as they were.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
	public class ViewEquEquipmentItemDocumentDTO
	{
		public int Id { get; set; }
		
		public int IdEquipment { get; set; }
		
		public string EquEquipmentEquipment { get; set; } = null;
		
		public string EquEquipmentEquipmentCode { get; set; }
		
		public string EquEquipmentEquipmentSerial { get; set; } = null;
		
		public string EquEquipmentNameContact { get; set; }
		
		public string EquEquipmentPhoneContact { get; set; }
		
		public string EquEquipmentLocation { get; set; }
		
		public string EquEquipmentObservations { get; set; }
		
		public string EquipmentItemDocument { get; set; } = null;
		
		public DateTime? EquEquipmentDatePutIntooperationDh { get; set; }
		
		public DateTime? EquEquipmentExpirationWarrantyFactoryDd { get; set; }
		
		public DateTime? EquEquipmentExpirationWarrantyDistributorDd { get; set; }
		
		public double? EquEquipmentHoursWarranty { get; set; }
		
		public DateTime? EquEquipmentLastReadingDh { get; set; }
		
		public double EquEquipmentHorometerCurrent { get; set; }
		
		public double EquEquipmentAverageHours { get; set; }
		
		public decimal? EquEquipmentCost { get; set; }
		
		public DateTime? EquEquipmentDateImportDd { get; set; }
		
		public string EquEquipmentWarrantyCancelled { get; set; }
		
		public int EquEquipmentIdCatalogEquipment { get; set; }
		
		public int EquEquipmentIdSystem { get; set; }
		
		public int EquEquipmentIdBranch { get; set; }
		
		public int EquEquipmentIdZone { get; set; }
		
		public int EquEquipmentIdVersionEquipment { get; set; }
		
		public int EquEquipmentIdThirdBuyer { get; set; }
		
		public int EquEquipmentIdThird { get; set; }
		
		public int EquEquipmentIdThirdService { get; set; }
		
		/// <summary>
		/// EquEquipmentIdEquipment is the equipment's own link to another equipment; only the key
		/// is carried, not that equipment's names.
		/// </summary>
		public int EquEquipmentIdEquipment { get; set; }
		
		public int EquEquipmentIdStateEquipment { get; set; }
		
		public int EquEquipmentIdCenterCost { get; set; }
		
		public string EquEquipmentCmm { get; set; }
		
		/// <summary>
		/// IdItemDocument is this row's key into the item document. DocItemDocumentIdItemDocument
		/// and DocItemDocumentIdItemDocumentSuperior further down are keys stored inside that item
		/// document; the three are independent ints.
		/// </summary>
		public int IdItemDocument { get; set; }
		
		public string DocItemDocumentItemDocumentCode { get; set; }
		
		public string DocItemDocumentItemDocument { get; set; } = null;
		
		public double DocItemDocumentHoursOrdinals { get; set; }
		
		public double DocItemDocumentHoursHolidays { get; set; }
		
		public double DocItemDocumentHoursNocturnal { get; set; }
		
		/// <summary>
		/// Amounts and hours are doubles, while unit values, subtotals, totals, tax and discount
		/// amounts are decimals, so arithmetic across the two kinds needs an explicit conversion.
		/// </summary>
		public double DocItemDocumentAmountPlanned { get; set; }
		
		public double DocItemDocumentAmountExecuted { get; set; }
		
		/// <summary>
		/// Each money figure comes as a Planned and Executed pair. The class ties neither side to
		/// the other or to the amounts, so every dependent field has to be set by whoever changes
		/// one.
		/// </summary>
		public decimal DocItemDocumentValueUnitaryPlanned { get; set; }
		
		public decimal DocItemDocumentValueUnitaryExecuted { get; set; }
		
		public decimal DocItemDocumentSubtotalPlanned { get; set; }
		
		public decimal DocItemDocumentSubtotalExecuted { get; set; }
		
		public decimal DocItemDocumentTotalPlanned { get; set; }
		
		public decimal DocItemDocumentTotalExecuted { get; set; }
		
		/// <summary>
		/// DocItemDocumentPorciva and DocItemDocumentPorcdto are plain doubles and read 0 when
		/// unset; a nullable DocItemDocumentPorcdiscount appears further down, and the class links
		/// none of them.
		/// </summary>
		public double DocItemDocumentPorciva { get; set; }
		
		public decimal DocItemDocumentIvaPlanned { get; set; }
		
		public decimal DocItemDocumentIvaExecuted { get; set; }
		
		public double DocItemDocumentPorcdto { get; set; }
		
		public decimal DocItemDocumentDiscPlanned { get; set; }
		
		public decimal DocItemDocumentDiscExecuted { get; set; }
		
		public bool DocItemDocumentPayfor { get; set; }
		
		public bool DocItemDocumentIsUrgent { get; set; }
		
		public DateTime? DocItemDocumentExpirationWarrantyDd { get; set; }
		
		public double? DocItemDocumentHoursWarranty { get; set; }
		
		/// <summary>
		/// The three Percentage values are nullable, so a missing share reads null rather than 0,
		/// and nothing checks that they add up to any total.
		/// </summary>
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
		
		public double DocItemDocumentCostPlanned { get; set; }
		
		public double DocItemDocumentCostExecuted { get; set; }
		
		public int DocItemDocumentIdPricelist { get; set; }
		
		public double? DocItemDocumentVrbase { get; set; }
		
		public double? DocItemDocumentVrenlist { get; set; }
		
		public double? DocItemDocumentPorcdiscount { get; set; }
		
		public string DocItemDocumentDetail { get; set; } = null;
		
		public double DocItemDocumentQtyAssistant { get; set; }
		
		public double? DocItemDocumentPercentageMargin { get; set; }
		
		public double? DocItemDocumentMarginPlanned { get; set; }
		
		public string DocItemDocumentCmm { get; set; }
		
		/// <summary>
		/// DocItemDocumentIdReportTechnical follows the item document's Cmm but still carries the
		/// DocItemDocument prefix, so it belongs with that group.
		/// </summary>
		public int DocItemDocumentIdReportTechnical { get; set; }
		
		/// <summary>
		/// Catalog group keyed by IdCatalog. It has the same catalog fields as the
		/// CatCatalogEquipment group in ViewEquEquipmentDTO, minus the warranty, horometer and
		/// brand fields.
		/// </summary>
		public int IdCatalog { get; set; }
		
		public string CatCatalogCatalog { get; set; } = null;
		
		public string CatCatalogCatalogCode { get; set; }
		
		public string CatCatalogCodeInventory { get; set; } = null;
		
		public string CatCatalogDescription { get; set; } = null;
		
		public decimal? CatCatalogPriceSale { get; set; }
		
		public int? CatCatalogTimeLead { get; set; }
		
		public bool CatCatalogIsNational { get; set; }
		
		public int CatCatalogIdFamily { get; set; }
		
		public int CatCatalogIdSubtypeCatalog { get; set; }
		
		public int CatCatalogIdUnit { get; set; }
		
		public int CatCatalogIdTax { get; set; }
		
		public bool CatCatalogBlockPayfor { get; set; }
		
		public string CatCatalogCmm { get; set; }
		
		public string Cmm { get; set; }
		
	}
}
