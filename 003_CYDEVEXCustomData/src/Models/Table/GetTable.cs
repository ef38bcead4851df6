/*
 * Table descriptor: the TablesObject with its EntityName and TablePascal names, all three
 * required.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Table
{
    public class GetTable
    {
        public class Output
        {
            public required TablesObject Table { get; set; }
            public required string EntityName { get; set; }
            public required string TablePascal { get; set; }
        }
    }
}
