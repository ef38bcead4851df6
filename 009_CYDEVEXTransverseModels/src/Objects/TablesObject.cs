/*
 * Minimal entry holding an Id, a Table string, and an optional IdTableParent that is null when
 * unset.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class TablesObject
    {
        public int Id { get; set; }
        public string Table { get; set; } = null!;
        public int? IdTableParent { get; set; }
    }
}
