/*
 * Base class for DataWithStructure: a required table and column list, with an optional parent
 * table.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Table
{
    public class TableColumn
    {
        public required GetTable.Output Table { get; set; }
        public GetTable.Output? ParentTable { get; set; }
        public required List<ColumnsObject> Columns { get; set; }
    }
}
