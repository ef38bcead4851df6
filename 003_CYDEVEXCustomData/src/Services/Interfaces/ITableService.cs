/*
 * Declares asynchronous reads and writes over custom data tables, addressed by integer table id or
 * by table name. Reads return the aliased DataTableOutput and TableOutput models or raw
 * System.Text.Json nodes. Single-row writes take a JsonObject and bulk writes a JsonArray; results
 * are a string, a bool or nothing, depending on the call.
 */
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using DataTableOutput = CYDEVEX.CustomData.Models.Table.GetDataTable.Output;
using TableOutput = CYDEVEX.CustomData.Models.Table.GetTable.Output;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    public interface ITableService
    {
        Task<JsonObject> GetDataTableByIdObject(int idTable, int idOject);
        Task<DataTableOutput> GetAllDataByTable(int idTable);
        /// <summary>
        /// This overload, keyed by entity name, returns a raw JsonArray instead of a
        /// DataTableOutput.
        /// </summary>
        Task<JsonArray> GetAllDataByTable(string tableEntityName);
        Task<DataTableOutput> GetFullDataTableByIdsObject(int idTable, List<int> idsObject);
        Task<DataTableOutput> GetAllFulltDataTable(int idTable);
        /// <summary>
        /// spName and foreignValue default to null, so callers may pass only a table id and
        /// keyword.
        /// </summary>
        Task<DataTableOutput> GetAllFulltDataTable(int idTable, string keyword, string spName = null, int? foreignValue = null);
        Task<TableOutput> GetTable(int idTable);
        /// <summary>
        /// translateTableObject is true when the caller omits it.
        /// </summary>
        Task<List<TableOutput>> GetTables(List<int> ids, bool translateTableObject = true);
        Task<GetDataLikeOptionsByIdResponse> GetDataLikeOptionsByIdTable(int id, int rowsNumber, GetDataLikeOptionsByIdRequest input);
        Task<List<GetDataLikeOptionsByIdAndKeywordResponse>> GetDataLikeOptionsByIdTableAndKeyword(int id, GetDataLikeOptionsByIdAndKeywordRequest input);
        Task<GetDataLikeOptionsByIdAndIdObjectResponse> GetDataLikeOptionsByIdTableAndIdObject(int id, int idObject);
        Task<string> InsertDataByTable(string table, JsonObject input);
        Task<string> BulkInsertDataByTable(string table, JsonArray input);
        Task<bool> UpdateDataByTable(string table, JsonObject input);
        Task BulkUpdateDataByTable(string table, JsonArray input);
        Task<bool> DeleteDataByTable(string table, int id);
        Task<TableOutput> GetTableByName(string table);
        Task<List<TableOutput>> GetTableByName(List<string> tablesNames);
        Task<JsonObject> GetTableByCode(string table, string code);
        Task<List<TablesObject>> GetSetByTableNames(List<string> tablesNames);
        /// <summary>
        /// Takes a table id and a cmmConfiguration string, and returns a bool.
        /// </summary>
        Task<bool> UpdateCmmConfiguration(int idTable, string cmmConfiguration);

    }
}
