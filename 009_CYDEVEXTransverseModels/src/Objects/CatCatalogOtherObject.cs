/*
 * Holds one catalog-other record as a plain property bag: the shared audit fields, a decimal Cost,
 * a name and an optional PeriodRental value.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatCatalogOtherObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public decimal Cost { get; set; }
        public string? CatalogOther { get; set; } = null!;
        /// <summary>
        /// A nullable int, so null is kept apart from 0.
        /// </summary>
        public int? PeriodRental { get; set; }
        public string? Cmm { get; set; }
    }
}
