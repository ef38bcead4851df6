/*
 * Holds a record whose catalog fields have plain names such as CatalogCode and IdTax, beside Cost,
 * PeriodRental and Cmm, with BlockPayfor and Description added. Related family, subtype, unit and
 * tax appear only as Ids, with no code or name strings and no Multicompany.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogOtherFullObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public decimal Cost { get; set; }
        /// <summary>
        /// This is int?, so null is distinct from 0.
        /// </summary>
        public int? PeriodRental { get; set; }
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
        public string CatalogOther { get; set; } = null;
        public string CodeInventory { get; set; } = null;
        public string Description { get; set; } = null;
    }
}
