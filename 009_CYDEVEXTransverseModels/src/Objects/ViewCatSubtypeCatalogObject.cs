/*
 * Holds one subtype catalog record with more of its type catalog flattened in than the base shape,
 * adding two type flags and CatTypeCatalogCmm. It stores values only and derives none.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatSubtypeCatalogObject 
    {
        public ViewCatSubtypeCatalogObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SubtypeCatalogCode { get; set; }
        public int IdTypeCatalog { get; set; }
        public string CatTypeCatalogTypeCatalogCode { get; set; }
        /// <summary>
        /// AffectsInventory and AffectsProduction are plain bools, so an unset flag reads false
        /// with no separate not-set state, and both may be true at once.
        /// </summary>
        public bool CatTypeCatalogAffectsInventory { get; set; }
        public bool CatTypeCatalogAffectsProduction { get; set; }
        public string CatTypeCatalogCmm { get; set; }
        public string Cmm { get; set; }

        public string SubtypeCatalog { get; set; } = null;
        public string CatTypeCatalogTypeCatalog { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
