/*
 * Resolves table metadata from a numeric id or a name, then uses the derived entity name to read
 * rows through TableRepository and return them as JSON. GetTable and the name lookups translate
 * the stored table name with TranslateHelper and derive EntityName and TablePascal from it. The
 * read methods then pass EntityName, not the raw name, to the repository. A missing table or row
 * surfaces as an ApiException with NotFound, while an id of 0 or an empty id list yields an empty
 * output instead. The remaining methods forward their arguments to the repository and return its
 * result unchanged.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.CustomData.Repository;
using static CYDEVEX.CustomData.Models.Table.GetTable;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;
using CYDEVEX.Transverse.Models.Objects;
using System.Text.Json.Nodes;

namespace CYDEVEX.CustomData.Services.Implementations
{
    public class TableService : ITableService
    {
        private readonly ILogger<TableService> _logger;
        private readonly IMapper _mapper;
        private readonly TableRepository _tableRepository;

        public TableService(ILogger<TableService> logger, IMapper mapper,
            TableRepository tableRepository)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _tableRepository = tableRepository ?? throw new ArgumentNullException(nameof(tableRepository));
        }

        public async Task<JsonObject> GetDataTableByIdObject(int idTable, int idObject)
        {
            // GetTable returns null only for idTable 0 and throws on its own when the table does
            // not exist, so this NotFound is raised for idTable 0; for example,
            // GetDataTableByIdObject(0, 5) fails here before any row lookup.
            var table = await GetTable(idTable) ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, nameof(idTable));
            var result = await _tableRepository.GetDataByTablAndId(table.EntityName, idObject);
            // A table that exists but has no row for idObject gives NotFound with the text "Table
            // idObject".
            result = result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, "Table idObject");
            return result.ToJsonObject();
        }

        public async Task<Models.Table.GetDataTable.Output> GetAllDataByTable(int idTable)
        {
            var table = await GetTable(idTable) ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, nameof(idTable));
            var result = await _tableRepository.GetAllDataByTable(table.EntityName);
            // No null check is made on the rows, unlike the other read methods; the table metadata
            // is returned together with the rows.
            return new() { Table = table, DataList = result.ToJsonArray() };
        }

        /// <summary>
        /// Takes an already derived entity name and does no metadata lookup or translation;
        /// TableColumnService calls this with Output.EntityName.
        /// </summary>
        public async Task<JsonArray> GetAllDataByTable(string tableEntityName)
        {
            var result = await _tableRepository.GetAllDataByTable(tableEntityName);
            return result.ToJsonArray();
        }

        public async Task<Models.Table.GetDataTable.Output> GetFullDataTableByIdsObject(int idTable, List<int> idsObject)
        {
            Models.Table.GetDataTable.Output output = new() { DataList = new JsonArray(), Table = null };
            // An idTable of 0 or an empty idsObject returns an empty DataList with a null Table
            // and makes no repository call; idsObject must not be null, since Count is read on it.
            if ( idTable == 0 || idsObject.Count == 0 ) { return output; }
            var table = await GetTable(idTable) ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, nameof(idTable));
            var result = await _tableRepository.GetFullDataByTableAndIds(table.EntityName, idsObject);
            // The table's stored name is passed as the NotFound detail when the repository returns
            // null.
            result = result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, table.Table.Table);
            output.DataList = result.ToJsonArray();
            output.Table = table;
            return output;
        }

        public async Task<Models.Table.GetDataTable.Output> GetAllFulltDataTable(int idTable)
        {
            // The repository receives null for all three optional arguments.
            var result = await GetAllFulltDataTable(idTable, null, null, null);
            return result;
        }

        public async Task<Models.Table.GetDataTable.Output> GetAllFulltDataTable(int idTable, string? keyword, string? spName, int? foreignValue)
        {
            Models.Table.GetDataTable.Output output = new() { DataList = new JsonArray(), Table = null };
            // Gives the same empty result as GetFullDataTableByIdsObject when idTable is 0.
            if (idTable == 0) { return output; }
            var table = await GetTable(idTable) ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, nameof(idTable));
            var result = await _tableRepository.GetAllBaseDataByTable(table.EntityName, keyword, spName, foreignValue);
            result = result ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, table.Table.Table);
            output.DataList = result.ToJsonArray();
            output.Table = table;
            return output;
        }

        public async Task<Output?> GetTable(int idTable)
        {
            // An id of 0 is treated as no table: it returns null rather than throwing, and callers
            // that need a table turn this null into NotFound.
            if (idTable == 0) { return null; }
            var tableObject = await _tableRepository.GetTableById(idTable);
            tableObject = tableObject ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, "tableObject");
            // The translated name replaces the stored one on the returned object before EntityName
            // and TablePascal are derived, so all three reflect the translation.
            tableObject.Table = TranslateHelper.TranslateDBProperties(tableObject.Table);
            return new()
            {
                Table = tableObject,
                EntityName = tableObject.Table.TransformTableToEntity(),
                TablePascal = tableObject.Table.ToPascal('_'),
            };
        }

        public async Task<List<Output>> GetTables(List<int> ids, bool translateTableObject = true)
        {
            // Ids the repository does not return are simply absent from the list; no NotFound is
            // raised here, unlike GetTable.
            var tablesObject = await _tableRepository.GetSetByIds(ids);
            return tablesObject.Select(x =>
            {
                var table = TranslateHelper.TranslateDBProperties(x.Table);
                // With translateTableObject false, the returned Table keeps its stored name, yet
                // EntityName and TablePascal are always derived from the translated name; when
                // true, the repository's object is changed in place.
                if (translateTableObject)
                {
                    x.Table = table;
                }
                return new Output
                {
                    Table = x,
                    EntityName = table.TransformTableToEntity(),
                    TablePascal = table.ToPascal('_'),
                };
            }).ToList();
        }

        public async Task<Output?> GetTableByName(string table)
        {
            // Only the empty string returns null; a null name is passed on to the repository.
            if (table == "") { return null; }
            var tableObject = await _tableRepository.GetTableByName(table);
            // A missing table raises NotFound, and the message includes the requested name.
            tableObject = tableObject ?? throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound, $"Table {table} not found");
            tableObject.Table = TranslateHelper.TranslateDBProperties(tableObject.Table);
            return new()
            {
                Table = tableObject,
                EntityName = tableObject.Table.TransformTableToEntity(),
                TablePascal = tableObject.Table.ToPascal('_'),
            };
        }

        public async Task<List<Output>> GetTableByName(List<string> tablesNames)
        {
            var tablesObject = await _tableRepository.GetSetByTableNames(tablesNames);
            return tablesObject.Select(x =>
            {
                // Unlike the single-name overload, the translated name is used only for EntityName
                // and TablePascal and is not written back to the returned object, as with
                // GetTables(ids, false).
                var table = TranslateHelper.TranslateDBProperties(x.Table);
                return new Output
                {
                    Table = x,
                    EntityName = table.TransformTableToEntity(),
                    TablePascal = table.ToPascal('_'),
                };
            }).ToList();
        }

        /// <summary>
        /// This method and the ones after it forward their arguments to TableRepository and return
        /// its result unchanged, with no null check, translation or entity-name derivation.
        /// </summary>
        public async Task<GetDataLikeOptionsByIdResponse> GetDataLikeOptionsByIdTable(int id, int rowsNumber, GetDataLikeOptionsByIdRequest input)
        {
            var response = await _tableRepository.GetDataLikeOptionsByIdTable(id, rowsNumber, input);
            return response;
        }

        public async Task<List<GetDataLikeOptionsByIdAndKeywordResponse>> GetDataLikeOptionsByIdTableAndKeyword(int id, GetDataLikeOptionsByIdAndKeywordRequest input)
        {
            var response = await _tableRepository.GetDataLikeOptionsByIdTableAndKeyword(id, input);
            return response;
        }

        public async Task<GetDataLikeOptionsByIdAndIdObjectResponse> GetDataLikeOptionsByIdTableAndIdObject(int id, int idObject)
        {
            var response = await _tableRepository.GetDataLikeOptionsByIdTableAndIdObject(id, idObject);
            return response;
        }

        public async Task<string> InsertDataByTable(string table, JsonObject input)
        {
            var response = await _tableRepository.InsertDataByTable(table, input);
            return response;
        }

        public async Task<string> BulkInsertDataByTable(string table, JsonArray input)
        {
            var response = await _tableRepository.BulkInsertDataByTable(table, input);
            return response;
        }

        public async Task BulkUpdateDataByTable(string table, JsonArray input)
        {
            await _tableRepository.BulkUpdateDataByTable(table, input);
        }

        public async Task<bool> UpdateDataByTable(string table, JsonObject input)
        {
            var response = await _tableRepository.UpdateDataByTable(table, input);
            return response;
        }

        public async Task<bool> DeleteDataByTable(string table, int id)
        {
            var response = await _tableRepository.DeleteDataByTable(table, id);
            return response;
        }

        public async Task<JsonObject> GetTableByCode(string table, string code)
        {
            var response = await _tableRepository.GetTableByCode(table, code);
            return response;
        }

        public async Task<List<TablesObject>> GetSetByTableNames(List<string> tablesNames)
        {
            var response = await _tableRepository.GetSetByTableNames(tablesNames);
            return response;
        }

        public async Task<bool> UpdateCmmConfiguration(int idTable, string cmmConfiguration)
        {
            // The configuration string is wrapped in a new request object with only
            // CmmConfiguration set.
            var response = await _tableRepository.UpdateCmmConfiguration(idTable, new()
            {
                CmmConfiguration = cmmConfiguration
            });
            return response;
        }
    }
}
