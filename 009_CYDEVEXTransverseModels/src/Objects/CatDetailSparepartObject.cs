/*
 * Holds one spare-part detail record as a plain property bag: the shared audit fields, a code, a
 * name, an Amount and two spare-part links, IdCatalogSparepart and IdCatalogSparepartSon.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatDetailSparepartObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? DetailSparepartCode { get; set; }
        public string? DetailSparepart { get; set; } = null!;
        /// <summary>
        /// A double, so fractional amounts such as 0.5 are kept.
        /// </summary>
        public double Amount { get; set; }
        public int IdCatalogSparepart { get; set; }
        public int IdCatalogSparepartSon { get; set; }
        public string? Cmm { get; set; }
    }
}
