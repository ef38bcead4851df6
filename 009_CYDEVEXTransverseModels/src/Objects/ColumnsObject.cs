/*
 * Describes one column through a name, a type string, a size, boolean flags and two integer table
 * references. Unlike its siblings it has no shared identity or tracking fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ColumnsObject
    {
        public int Id { get; set; }
        public string? Column { get; set; } = null;
        public string? Type { get; set; } = null;
        public int Size { get; set; }
        public bool IsNullable { get; set; }
        public bool IsOnly { get; set; }
        public int IdTable { get; set; }
        /// <summary>
        /// Both table references are plain ints and read 0 when unset.
        /// </summary>
        public int IdTableForeigner { get; set; }
        public bool IsMain { get; set; }
    }
}
