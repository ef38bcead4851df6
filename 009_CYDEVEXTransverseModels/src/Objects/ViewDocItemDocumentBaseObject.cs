/*
 * Carries one flat record of item values grouped by name: hours, planned and executed amounts and
 * values, percentages, flags, warranty fields, and keys with codes for the document, parent and
 * superior items, cost center, catalog, storage, incoterm, price list and technical report. Every
 * member is a public auto-property with no logic, so none is computed from another and totals and
 * discounts hold whatever the filler sets. Relational strings at the end start as null.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDocItemDocumentBaseObject
    {
        #region Properties

        public int Id { get;  set; }
        public string Uid { get;  set; }
        public string Eid { get;  set; }
        public int IdUserModifier { get;  set; }
        public int IdUserCreator { get;  set; }
        public DateTime DateModification { get;  set; }
        public DateTime DateCreation { get;  set; }
        public bool Active { get;  set; }
        public string ItemDocumentCode { get;  set; }
        /// <summary>
        /// Hours and amounts are double while the values below are decimal; C# has no implicit
        /// conversion between the two, so any arithmetic that mixes them needs an explicit cast.
        /// </summary>
        public double HoursOrdinals { get;  set; }
        public double HoursHolidays { get;  set; }
        public double HoursNocturnal { get;  set; }
        public double AmountPlanned { get;  set; }
        public double AmountExecuted { get;  set; }
        /// <summary>
        /// Planned and executed figures are kept as separate pairs, and nothing here derives
        /// Subtotal, Iva, Disc or Total from the unit value and amount: for example, AmountPlanned
        /// 2 and ValueUnitaryPlanned 10 do not by themselves set SubtotalPlanned to 20.
        /// </summary>
        public decimal ValueUnitaryPlanned { get;  set; }
        public decimal ValueUnitaryExecuted { get;  set; }
        public decimal SubtotalPlanned { get;  set; }
        public decimal SubtotalExecuted { get;  set; }
        public decimal TotalPlanned { get;  set; }
        public decimal TotalExecuted { get;  set; }
        /// <summary>
        /// Porciva and Porcdto are double while the amounts beside them are decimal, so combining
        /// them also needs a cast.
        /// </summary>
        public double Porciva { get;  set; }
        public decimal IvaPlanned { get;  set; }
        public decimal IvaExecuted { get;  set; }
        public double Porcdto { get;  set; }
        public decimal DiscPlanned { get;  set; }
        public decimal DiscExecuted { get;  set; }
        public bool Payfor { get;  set; }
        public bool IsUrgent { get;  set; }
        /// <summary>
        /// The nullable members from here through PercentageMaker let null mean "not given", unlike
        /// the plain double and bool members, which default to 0 and false.
        /// </summary>
        public DateTime? ExpirationWarrantyDd { get;  set; }
        public double? HoursWarranty { get;  set; }
        public double? PercentageClient { get;  set; }
        public double? PercentageDistributor { get;  set; }
        public double? PercentageMaker { get;  set; }
        public bool AffectInventory { get;  set; }
        public int IdDocument { get;  set; }
        public string DocDocumentDocumentCode { get;  set; }
        public int DocDocumentDocumentNumber { get;  set; }
        /// <summary>
        /// IdItemDocument and IdItemDocumentSuperior are separate keys with separate code strings,
        /// and nothing checks either one against Id.
        /// </summary>
        public int IdItemDocument { get;  set; }
        public string DocItemDocumentParentItemDocumentCode { get;  set; }
        public int IdCenterCost { get;  set; }
        public string DocCenterCostCenterCostCode { get;  set; }
        public int IdCatalog { get;  set; }
        public string CatCatalogCatalogCode { get;  set; }
        public int IdStorage { get;  set; }
        public string GenStorageStorageCode { get;  set; }
        public int IdIncoterm { get;  set; }
        public string DocIncotermIncotermCode { get;  set; }
        public int IdItemDocumentSuperior { get;  set; }
        public string DocItemDocumentSuperiorItemDocumentCode { get;  set; }
        /// <summary>
        /// CostPlanned and CostExecuted are double, unlike the decimal subtotal and total pairs, so
        /// they follow the same cast rule as the hours and amounts.
        /// </summary>
        public double CostPlanned { get;  set; }
        public double CostExecuted { get;  set; }
        public int IdPricelist { get;  set; }
        public string CatListPriceListPriceCode { get;  set; }
        /// <summary>
        /// These price fields are nullable double; QtyAssistant is not, so it reads 0 when unset.
        /// </summary>
        public double? Vrbase { get;  set; }
        public double? Vrenlist { get;  set; }
        public double? Porcdiscount { get;  set; }
        public double QtyAssistant { get;  set; }
        public double? PercentageMargin { get;  set; }
        public double? MarginPlanned { get;  set; }
        public string Cmm { get;  set; }
        /// <summary>
        /// OrtReportTechnicalNumber is a string, unlike DocDocumentDocumentNumber, which is an int,
        /// so the two numbers cannot be compared or sorted the same way without conversion.
        /// </summary>
        public int IdReportTechnical { get;  set; }
        public string OrtReportTechnicalReportTechnicalCode { get;  set; }
        public string OrtReportTechnicalNumber { get;  set; }

        #endregion

        #region Relational Properties

        /// <summary>
        /// Relational strings start as null and remain null unless the code filling the object sets
        /// them, so readers must handle null.
        /// </summary>
        public string ItemDocument { get;  set; } = null;
        public string Detail { get;  set; } = null;
        public string DocDocumentDocument { get;  set; } = null;
        public string DocDocumentPrefix { get;  set; } = null;
        public string DocDocumentIdentifier { get;  set; } = null;
        public string DocItemDocumentParentItemDocument { get;  set; } = null;
        public string DocCenterCostCenterCost { get;  set; } = null;
        public string CatCatalogCatalog { get;  set; } = null;
        public string CatCatalogCodeInventory { get;  set; } = null;
        public string GenStorageStorage { get;  set; } = null;
        public string DocIncotermIncoterm { get;  set; } = null;
        public string DocItemDocumentSuperiorItemDocument { get;  set; } = null;
        public string CatListPriceListPrice { get;  set; } = null;
        public string OrtReportTechnicalReportTechnical { get;  set; } = null;
        public string Multicompany { get;  set; } = null;

        #endregion
    }
}
