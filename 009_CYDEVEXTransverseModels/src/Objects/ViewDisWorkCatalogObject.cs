/*
 * Holds every property of ViewDisWorkCatalogBaseObject plus the rest of the DisWork and CatCatalog
 * groups, as independent get/set properties with no logic. The two classes share no base type, so
 * mapping between them means copying each same-named property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisWorkCatalogObject
    {
        public ViewDisWorkCatalogObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public double Amount { get; set; }
        public double ValueUnitary { get; set; }
        /// <summary>
        /// As in the base class, Total is only stored; the class never multiplies Amount by
        /// ValueUnitary.
        /// </summary>
        public double Total { get; set; }
        public double AverageDay { get; set; }
        public string WorkCatalog { get; set; } = null;
        public int IdWork { get; set; }
        public string DisWorkWorkCode { get; set; }
        public string DisWorkWork { get; set; } = null;
        public DateTime DisWorkDateInitialDd { get; set; }
        public DateTime? DisWorkDateFinalDd { get; set; }
        public int DisWorkIdBranch { get; set; }
        public string DisWorkCmm { get; set; }
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        public string CatCatalogDescription { get; set; } = null;
        /// <summary>
        /// CatCatalogPriceSale is decimal? while ValueUnitary is double, and C# has no implicit
        /// conversion between them, so comparing the two needs an explicit cast.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }
        /// <summary>
        /// CatCatalogTimeLead is int? and starts null, unlike the plain int CatCatalogId keys,
        /// which start at 0.
        /// </summary>
        public int? CatCatalogTimeLead { get; set; }
        public bool CatCatalogIsNational { get; set; }
        public int CatCatalogIdFamily { get; set; }
        public int CatCatalogIdSubtypeCatalog { get; set; }
        public int CatCatalogIdUnit { get; set; }
        public int CatCatalogIdTax { get; set; }
        public bool CatCatalogBlockPayfor { get; set; }
        public string CatCatalogCmm { get; set; }
        public double? ValueMaximum { get; set; }
        public double? ValueMinimum { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
