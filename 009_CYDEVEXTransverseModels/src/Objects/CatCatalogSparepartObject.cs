namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Holds one spare-part catalog record as a plain property bag: the shared audit fields, a
    /// name, optional warranty limits, a Current flag, an IdBrand link and an optional Weight.
    /// </summary>
    public class CatCatalogSparepartObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? CatalogSparepart { get; set; } = null!;
        public int? WarrantyDays { get; set; }
        public int? WarrantyHours { get; set; }
        public bool Current { get; set; }
        public int IdBrand { get; set; }
        /// <summary>
        /// A nullable double; the code states no unit for it.
        /// </summary>
        public double? Weight { get; set; }
        public string? Cmm { get; set; }
    }
}
