/*
 * Holds one flat record for a catalog item in a storage, with the same stock and cost fields as
 * ViewCatCatalogStorageBaseObject plus more CatCatalog and GenStorage values, all as settable
 * auto-properties with no methods. It declares no base type, so neither class converts to the
 * other implicitly and values move between them one property at a time. Strings start null,
 * numbers zero and booleans false unless set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCatCatalogStorageObject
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

        public double Available { get; set; }

        public double Existence { get; set; }

        public double Reserved { get; set; }

        public double ExistenceMinimum { get; set; }

        public double? InOrders { get; set; }

        public string Localization { get; set; }

        public decimal Cost { get; set; }

        public string CatalogStorage { get; set; } = null;

        public double? ExistenceMaxima { get; set; }

        public int IdCatalog { get; set; }

        public string? CatCatalogCatalogCode { get; set; }

        /// <summary>
        /// Nullable decimal: null means no sale price was set, which a plain decimal could only
        /// show as 0.
        /// </summary>
        public decimal? CatCatalogPriceSale { get; set; }

        public int? CatCatalogTimeLead { get; set; }

        public bool CatCatalogIsNational { get; set; }

        public int CatCatalogIdFamily { get; set; }

        public int CatCatalogIdSubtypeCatalog { get; set; }

        public int CatCatalogIdUnit { get; set; }

        public int CatCatalogIdTax { get; set; }

        public bool CatCatalogBlockPayfor { get; set; }

        public string? CatCatalogCmm { get; set; }

        public string? CatCatalogCatalog { get; set; } = null;

        public string? CatCatalogCodeInventory { get; set; } = null;

        public string? CatCatalogDescription { get; set; } = null;

        public int IdStorage { get; set; }

        public string? GenStorageStorageCode { get; set; }

        public string? GenStorageStorage { get; set; } = null;

        public bool GenStorageDispatchmentsInRed { get; set; }

        public bool GenStorageUsesLocalization { get; set; }

        /// <summary>
        /// Nullable, unlike the non-nullable IdCatalog and IdStorage, so a record can carry no
        /// branch id at all.
        /// </summary>
        public int? GenStorageIdBranch { get; set; }

        public string? GenStorageCmm { get; set; }

        public string Cmm { get; set; }
    }
}
