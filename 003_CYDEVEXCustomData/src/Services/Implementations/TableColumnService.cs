/*
 * Assembles, for a set of tables given by name or by id, each table's metadata, its columns and
 * all of its rows into DataWithStructure records. Table metadata and per-table column lists are
 * requested concurrently from ITableService and IColumnService. Once both finish,
 * MergeTableAndColumnWithData fetches every table's rows concurrently and joins the three pieces
 * per table.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.CustomData.Models.Table;
using static CYDEVEX.CustomData.Models.Table.GetTable;
using CYDEVEX.CustomData.Services.Interfaces;
using System.Text.Json.Nodes;

namespace CYDEVEX.CustomData.Services.Implementations
{
    public class TableColumnService : ITableColumnService
    {
        private readonly ILogger<TableColumnService> _logger;
        private readonly ITableService _tableService;
        private readonly IColumnService _columnService;

        public TableColumnService(ILogger<TableColumnService> logger, ITableService tableService, IColumnService columnService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _tableService = tableService ?? throw new ArgumentNullException(nameof(tableService));
            _columnService = columnService ?? throw new ArgumentNullException(nameof(columnService));
        }

        public ITableService GetTableService()
        {
            return _tableService;
        }

        public IColumnService GetColumnService()
        {
            return _columnService;
        }

        public async Task<List<DataWithStructure>> GetDataWithStructure(List<string> tables)
        {
            // Duplicate names are removed first, so the same table's columns are not requested
            // twice.
            tables = tables.Distinct().ToList();
            var allTablesTask = _tableService.GetTableByName(tables);
            // One column request is started per name and runs alongside the table lookup; both are
            // awaited before any Result is read, so the Result accesses below do not block.
            var allColumnsTablesTask = tables.Select(_columnService.GetByTable).ToList();
            await Task.WhenAll(allColumnsTablesTask);
            await allTablesTask;
            // Columns are flattened across tables and collapsed by Id, keeping the first
            // occurrence; the id-based overload below does not do this.
            var allTablesWithStructure = await MergeTableAndColumnWithData(allTablesTask.Result, allColumnsTablesTask.SelectMany(x => x.Result).DistinctBy(x => x.Id).ToList());

            return allTablesWithStructure;
        }

        public async Task<List<DataWithStructure>> GetDataWithStructure(List<int> idsTables)
        {
            idsTables = idsTables.Distinct().ToList();
            // Passing false keeps each returned table object's stored Table value, while
            // EntityName and TablePascal still come from the translated name.
            var allTablesTask = _tableService.GetTables(idsTables, false);
            var allColumnsTablesTask = idsTables.Select(_columnService.GetByIdTable).ToList();
            await Task.WhenAll(allColumnsTablesTask);
            await allTablesTask;
            var allTablesWithStructure = await MergeTableAndColumnWithData(allTablesTask.Result, allColumnsTablesTask.SelectMany(x => x.Result).ToList());

            return allTablesWithStructure;
        }

        private async Task<List<DataWithStructure>> MergeTableAndColumnWithData(List<GetTable.Output> tables, List<Transverse.Models.Objects.ColumnsObject> columns)
        {
            var allData = tables.Select(table => (
            new TableColumn
            {
                Table = table,
                Columns = columns.Where(column => column.IdTable == table.Table.Id || column.IdTable == table.Table.IdTableParent)
                .ToList()
            },
            _tableService.GetAllDataByTable(table.EntityName))).ToList();
            await Task.WhenAll(allData.Select(x => x.Item2));


            var result = allData.Select(x => new DataWithStructure
            {
                Table = x.Item1.Table,
                Columns = x.Item1.Columns,
                DataList = x.Item2.Result
            }).ToList();

            return result;
        }
    }
}
