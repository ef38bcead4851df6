/*
 * Holds one flat record linking a fee catalog entry, an element catalog entry and a rate type,
 * each as an id with its code and name, as settable auto-properties with no methods.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatFeeCatalogBaseObject
    {
        //Propiedades del Objeto
        public int Id { get; set; }

        public string Uid { get; set; }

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

        public string? CatCatalogFeeCatalog { get; set; } = null;

        public string? CatCatalogFeeCodeInventory { get; set; } = null;

        public int IdCatalogElement { get; set; }

        public string? CatCatalogElementCatalogCode { get; set; }

        public string? CatCatalogElementCatalog { get; set; } = null;

        public string? CatCatalogElementCodeInventory { get; set; } = null;

        /// <summary>
        /// The id is named IdRatetype while its text values carry the AlqTypeFee prefix; the stems
        /// differ, so code pairing them must use both names as written.
        /// </summary>
        public int IdRatetype { get; set; }

        public string? AlqTypeFeeTypeFeeCode { get; set; }

        public string? AlqTypeFeeTypeFee { get; set; } = null;

        public string Cmm { get; set; }

        public string Multicompany { get; set; } = null;
    }
}
