/*
 * Holds one flat detail record linking two catalog spare parts, one under the CatCatalogSparepart
 * prefix and one under CatCatalogSparepartSon, each with its id, code, name and inventory code,
 * plus an Amount, as settable auto-properties with no methods.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatDetailSparepartBaseObject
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

        /// <summary>
        /// A double defaulting to 0, so an unset amount can't be told apart from a real zero.
        /// </summary>
        public double Amount { get; set; }

        public int IdCatalogSparepart { get; set; }

        public string? CatCatalogSparepartCatalogCode { get; set; }

        public string? CatCatalogSparepartCatalogSparepart { get; set; } = null;

        public string? CatCatalogSparepartCodeInventory { get; set; } = null;

        /// <summary>
        /// Non-nullable like IdCatalogSparepart, so both ids read 0 until set.
        /// </summary>
        public int IdCatalogSparepartSon { get; set; }

        public string? CatCatalogSparepartSonCatalogCode { get; set; }

        public string? CatCatalogSparepartSonCatalogSparepart { get; set; } = null;

        public string? CatCatalogSparepartSonCodeInventory { get; set; } = null;

        public string Cmm { get; set; }
    }
}
