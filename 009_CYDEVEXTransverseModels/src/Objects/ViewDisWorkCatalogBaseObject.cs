/*
 * Plain property bag with quantity and price figures for an IdWork and IdCatalog pair, each key
 * followed by its prefixed code and name fields. ViewDisWorkCatalogObject repeats all of it and
 * adds more.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisWorkCatalogBaseObject
    {
        public ViewDisWorkCatalogBaseObject() { }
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
        /// Total is stored, not computed: setting Amount to 3 and ValueUnitary to 2.5 leaves Total
        /// at 0 until something sets it.
        /// </summary>
        public double Total { get; set; }
        public double AverageDay { get; set; }
        public string WorkCatalog { get; set; } = null;
        public int IdWork { get; set; }
        public string DisWorkWorkCode { get; set; }
        public string DisWorkWork { get; set; } = null;
        public int IdCatalog { get; set; }
        public string CatCatalogCatalogCode { get; set; }
        public string CatCatalogCatalog { get; set; } = null;
        public string CatCatalogCodeInventory { get; set; } = null;
        /// <summary>
        /// ValueMaximum and ValueMinimum are nullable and are not checked against each other.
        /// </summary>
        public double? ValueMaximum { get; set; }
        public double? ValueMinimum { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
