/*
 * Holds one catalog-activity record as a plain property bag: the shared audit fields, a name, a
 * Procedure text, a DurationDear value and a warranty length in days.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogActivityObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// A nullable bool, so an unknown value (null) is kept apart from false.
        /// </summary>
        public bool? IsProductive { get; set; }
        public double? DurationDear { get; set; }
        public string? CatalogActivity { get; set; } = null!;
        public string? Procedure { get; set; }
        public int DaysWarranty { get; set; }
        public string? Cmm { get; set; }
    }
}
