/*
 * Holds a Table name and an int? IdTableParent, which may be null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TablesDTO
    {
        public int Id { get; set; }
        public string Table { get; set; } = null!;
        public int? IdTableParent { get; set; }
    }
}
