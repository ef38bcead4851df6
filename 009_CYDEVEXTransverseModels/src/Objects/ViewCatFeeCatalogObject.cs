/*
 * Holds one flat record linking a fee catalog entry, an element catalog entry and a rate type,
 * with the full catalog columns of both entries under the CatCatalogFee and CatCatalogElement
 * prefixes. The two groups list the same property kinds in the same order, so logic written for
 * one side maps onto the other by swapping the prefix. All members are settable auto-properties
 * with no logic; unset values read null, 0 or false by type.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatFeeCatalogObject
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

        public string FeeCatalogCode { get; set; }

        public string FeeCatalog { get; set; } = null;

        public int IdCatalogFee { get; set; }

        public string? CatCatalogFeeCatalogCode { get; set; }

        /// <summary>
        /// Nullable decimal: null keeps no price distinct from 0, and a set price stays exact in
        /// base 10; CatCatalogElementPriceSale behaves the same.
        /// </summary>
        public decimal? CatCatalogFeePriceSale { get; set; }

        public int? CatCatalogFeeTimeLead { get; set; }

        public bool CatCatalogFeeIsNational { get; set; }

        public int CatCatalogFeeIdFamily { get; set; }

        public int CatCatalogFeeIdSubtypeCatalog { get; set; }

        public int CatCatalogFeeIdUnit { get; set; }

        public int CatCatalogFeeIdTax { get; set; }

        public bool CatCatalogFeeBlockPayfor { get; set; }

        public string? CatCatalogFeeCmm { get; set; }

        public string? CatCatalogFeeCatalog { get; set; } = null;

        public string? CatCatalogFeeCodeInventory { get; set; } = null;

        public string? CatCatalogFeeDescription { get; set; } = null;

        public int IdCatalogElement { get; set; }

        public string? CatCatalogElementCatalogCode { get; set; }

        public decimal? CatCatalogElementPriceSale { get; set; }

        public int? CatCatalogElementTimeLead { get; set; }

        public bool CatCatalogElementIsNational { get; set; }

        public int CatCatalogElementIdFamily { get; set; }

        public int CatCatalogElementIdSubtypeCatalog { get; set; }

        public int CatCatalogElementIdUnit { get; set; }

        public int CatCatalogElementIdTax { get; set; }

        public bool CatCatalogElementBlockPayfor { get; set; }

        public string? CatCatalogElementCmm { get; set; }

        public string? CatCatalogElementCatalog { get; set; } = null;

        public string? CatCatalogElementCodeInventory { get; set; } = null;

        public string? CatCatalogElementDescription { get; set; } = null;

        /// <summary>
        /// Plain int, so it reads 0 until set, while AlqTypeFeeValue below is a nullable decimal
        /// that stays null when no value is given.
        /// </summary>
        public int IdRatetype { get; set; }

        public string? AlqTypeFeeTypeFeeCode { get; set; }

        public decimal? AlqTypeFeeValue { get; set; }

        public string? AlqTypeFeeCmm { get; set; }

        public string? AlqTypeFeeTypeFee { get; set; } = null;

        public string Cmm { get; set; }
    }
}
