/*
 * Holds a record with its own warranty, Current, IdBrand, Weight and Cmm fields, and catalog
 * fields under plain names such as CatalogCode and IdTax, plus BlockPayfor and Description. Brand,
 * family, subtype, unit and tax appear only as Ids, without code or name strings, and there is no
 * Multicompany.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogSparepartFullObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int? WarrantyDays { get; set; }
        public int? WarrantyHours { get; set; }
        public bool Current { get; set; }
        /// <summary>
        /// This is a plain int, so an unset brand reads 0, not null.
        /// </summary>
        public int IdBrand { get; set; }
        public double? Weight { get; set; }
        public string Cmm { get; set; }
        public string CatalogCode { get; set; }
        public decimal? PriceSale { get; set; }
        public int? TimeLead { get; set; }
        public bool IsNational { get; set; }
        public int IdFamily { get; set; }
        public int IdSubtypeCatalog { get; set; }
        public int IdUnit { get; set; }
        public int IdTax { get; set; }
        public bool BlockPayfor { get; set; }
        public string CatalogSparepart { get; set; } = null;
        public string CodeInventory { get; set; } = null;
        public string Description { get; set; } = null;
    }
}
