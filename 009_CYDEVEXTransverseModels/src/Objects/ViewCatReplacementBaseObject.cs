/*
 * Holds one replacement record flattened with the codes and text of its type and of two spare part
 * catalog entries. Each Id property sits beside the code it goes with, and the text strings after
 * Cmm start null. The class only stores values and checks nothing.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatReplacementBaseObject 
    {
        public ViewCatReplacementBaseObject() { }
        public  int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReplacementCode { get; set; }
        public int IdTypeReplacement { get; set; }
        public string CatTypeReplacementTypeReplacementCode { get; set; }
        /// <summary>
        /// The two spare part keys and their columns differ only by a trailing 1:
        /// IdCatalogSparepart goes with CatCatalogSparepartCatalogCode, and IdCatalogSparepart1
        /// with CatCatalogSparepart1CatalogCode. Nothing prevents both keys holding the same value.
        /// </summary>
        public int IdCatalogSparepart { get; set; }
        public string CatCatalogSparepartCatalogCode { get; set; }
        public int IdCatalogSparepart1 { get; set; }
        public string CatCatalogSparepart1CatalogCode { get; set; }
        public string Cmm { get; set; }

        public string Replacement { get; set; } = null;
        public string CatTypeReplacementTypeReplacement { get; set; } = null;
        public string CatCatalogSparepartCatalogSparepart { get; set; } = null;
        public string CatCatalogSparepartCodeInventory { get; set; } = null;
        public string CatCatalogSparepart1CatalogSparepart { get; set; } = null;
        public string CatCatalogSparepart1CodeInventory { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
