/*
 * Holds one subtype catalog record with its type catalog flattened in: IdTypeCatalog carries the
 * key, and CatTypeCatalogTypeCatalogCode and CatTypeCatalogTypeCatalog carry that type's code and
 * text. It only stores values: unset ints read 0, Active reads false and strings read null.
 */
using System;
using AutoMapper;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatSubtypeCatalogBaseObject 
    {
        public ViewCatSubtypeCatalogBaseObject() { }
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
        public string Cmm { get; set; }

        public string SubtypeCatalog { get; set; } = null;
        public string CatTypeCatalogTypeCatalog { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
