/*
 * Holds one flat detail record that pairs two catalog spare parts and spreads the full set of
 * catalog columns for each, one group under the CatCatalogSparepart prefix and a matching group
 * under CatCatalogSparepartSon. The two groups list the same property kinds in the same order, so
 * code written for one side maps onto the other by swapping the prefix. All members are settable
 * auto-properties with no logic; unset strings and nullable numbers read null, plain numbers 0 and
 * booleans false.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatDetailSparepartObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }
        public string Multicompany { get; set; } = null;

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        public string DetailSparepartCode { get; set; }

        public string DetailSparepart { get; set; } = null;

        public double Amount { get; set; }

        public int IdCatalogSparepart { get; set; }

        /// <summary>
        /// Nullable, so an absent warranty stays null instead of reading as zero days or hours.
        /// </summary>
        public int? CatCatalogSparepartWarrantyDays { get; set; }

        public int? CatCatalogSparepartWarrantyHours { get; set; }

        public bool CatCatalogSparepartCurrent { get; set; }

        public int CatCatalogSparepartIdBrand { get; set; }

        public double? CatCatalogSparepartWeight { get; set; }

        /// <summary>
        /// This group has both CatCatalogSparepartCmm and CatCatalogSparepartCmm1 as separate
        /// properties and the Son group repeats that pair, so four prefixed Cmm values live on one
        /// object besides Cmm itself.
        /// </summary>
        public string? CatCatalogSparepartCmm { get; set; }

        public string? CatCatalogSparepartCatalogCode { get; set; }

        public string? CatCatalogSparepartCatalogSparepart { get; set; } = null;

        public string? CatCatalogSparepartCodeInventory { get; set; } = null;

        public string? CatCatalogSparepartDescription { get; set; } = null;

        /// <summary>
        /// Nullable decimal: null keeps no price distinct from 0, and set prices stay exact in base
        /// 10, unlike the double Weight in the same group.
        /// </summary>
        public decimal? CatCatalogSparepartPriceSale { get; set; }

        public int? CatCatalogSparepartTimeLead { get; set; }

        public bool CatCatalogSparepartIsNational { get; set; }

        public int CatCatalogSparepartIdFamily { get; set; }

        public int CatCatalogSparepartIdSubtypeCatalog { get; set; }

        public int CatCatalogSparepartIdUnit { get; set; }

        public int CatCatalogSparepartIdTax { get; set; }

        public bool CatCatalogSparepartBlockPayfor { get; set; }

        public string? CatCatalogSparepartCmm1 { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 until set, as IdCatalogSparepart does.
        /// </summary>
        public int IdCatalogSparepartSon { get; set; }

        public int? CatCatalogSparepartSonWarrantyDays { get; set; }

        public int? CatCatalogSparepartSonWarrantyHours { get; set; }

        public bool CatCatalogSparepartSonCurrent { get; set; }

        public int CatCatalogSparepartSonIdBrand { get; set; }

        public double? CatCatalogSparepartSonWeight { get; set; }

        public string? CatCatalogSparepartSonCmm { get; set; }

        public string? CatCatalogSparepartSonCatalogCode { get; set; }

        public string? CatCatalogSparepartSonCatalogSparepart { get; set; } = null;

        public string? CatCatalogSparepartSonCodeInventory { get; set; } = null;

        public string? CatCatalogSparepartSonDescription { get; set; } = null;

        public decimal? CatCatalogSparepartSonPriceSale { get; set; }

        public int? CatCatalogSparepartSonTimeLead { get; set; }

        public bool CatCatalogSparepartSonIsNational { get; set; }

        public int CatCatalogSparepartSonIdFamily { get; set; }

        public int CatCatalogSparepartSonIdSubtypeCatalog { get; set; }

        public int CatCatalogSparepartSonIdUnit { get; set; }

        public int CatCatalogSparepartSonIdTax { get; set; }

        public bool CatCatalogSparepartSonBlockPayfor { get; set; }

        public string? CatCatalogSparepartSonCmm1 { get; set; }

        public string Cmm { get; set; }
    }
}
