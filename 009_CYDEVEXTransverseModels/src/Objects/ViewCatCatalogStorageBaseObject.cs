/*
 * Holds one flat record pairing a catalog entry with a storage entry, as settable auto-properties
 * with no behaviour; IdCatalog and IdStorage sit beside the CatCatalog and GenStorage text values
 * that share their stem. Quantities use double while Cost uses decimal, so quantity arithmetic can
 * carry binary rounding that cost sums do not.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogStorageBaseObject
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

        public double Available { get; set; }

        public double Existence { get; set; }

        public double Reserved { get; set; }

        public double ExistenceMinimum { get; set; }

        /// <summary>
        /// InOrders and ExistenceMaxima are nullable, so null marks an absent value distinct from
        /// 0; the other quantities read 0 when never set.
        /// </summary>
        public double? InOrders { get; set; }

        public string Localization { get; set; }

        public decimal Cost { get; set; }

        public string CatalogStorage { get; set; } = null;

        public double? ExistenceMaxima { get; set; }

        public int IdCatalog { get; set; }

        public string? CatCatalogCatalogCode { get; set; }

        public string? CatCatalogCatalog { get; set; } = null;

        public string? CatCatalogCodeInventory { get; set; } = null;

        public int IdStorage { get; set; }

        public string? GenStorageStorageCode { get; set; }

        public string? GenStorageStorage { get; set; } = null;

        public string Cmm { get; set; }

        public string Multicompany { get; set; } = null;
    }
}
