/*
 * Holds one catalog-in-storage record as a plain property bag. Beside the shared audit fields it
 * carries stock quantities, a minimum and optional maximum, a decimal Cost, the IdCatalog and
 * IdStorage links, InOrders and a Localization text.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogStorageObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? CatalogStorage { get; set; } = null!;
        /// <summary>
        /// Available, Existence and Reserved are stored independently. Nothing here recomputes them
        /// or checks how they relate, so callers must keep them consistent.
        /// </summary>
        public double Available { get; set; }
        public double Existence { get; set; }
        public double Reserved { get; set; }
        public double ExistenceMinimum { get; set; }
        public decimal Cost { get; set; }
        public int IdCatalog { get; set; }
        public int IdStorage { get; set; }
        public double? InOrders { get; set; }
        public string Localization { get; set; }
        public double? ExistenceMaxima { get; set; }

        public string? Cmm { get; set; }
    }
}
