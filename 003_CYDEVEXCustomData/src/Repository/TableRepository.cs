/*
 * Gives access to tables and their rows behind the database microservice along two paths. Typed
 * lookups go through DataBaseRepository. Row reads and writes call DataBaseHttpService.RestAsync
 * directly, with authorization headers from Global. For these direct calls, the StatusCode inside
 * the returned envelope decides the outcome. Reads return the raw JSON text of the envelope's data
 * node, and NotFound becomes null where a method allows it. Any unlisted status becomes an
 * ApiException carrying the envelope's status and message. Endpoint templates come from the
 * CYDEVEXMicroservices settings and are filled by position with string.Format.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Enums;
using static CYDEVEX.Transverse.Enums.GeneralEnums;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace CYDEVEX.CustomData.Repository
{
    public class TableRepository
    {
        private readonly ILogger<TableRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        /// <summary>
        /// Queried for authorization headers on every request rather than once at construction.
        /// </summary>
        private readonly Global _global;
        private readonly DataBaseRepository _dataBaseRepository;

        public TableRepository(
            ILogger<TableRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            DataBaseHttpService dataBaseHttpService,
            Global global,
            DataBaseRepository dataBaseRepository)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null options wrapper and a null CYDEVEXMicroservices section both fail here with
            // ArgumentNullException.
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            this._global = global ?? throw new ArgumentNullException(nameof(global));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        }

        /// <summary>
        /// Consulta la tabla por id.
        /// </summary>
        public async Task<TablesObject?> GetTableById(int id)
        {
            // Passes the literal resource name "tables" with the id, the same name GetSetByIds
            // uses.
            var response = await _dataBaseRepository.GetById<TablesObject>("tables", id);
            return response;
        }

        public async Task<string?> GetDataByTablAndId(string table, int id)
        {
            // table is format argument 0 and id is argument 1.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetDataByTableAndId, table, id);

            var response = await _dataBaseHttpService.RestAsync<string>(
                url: endpoint,
                httpMethod: HttpMethod.Get,
                statusCodesExpected: [StatusCodeEnum.OK],
                body: null,
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json);

            // The raw body is deserialized into the envelope only to read StatusCode and Message.
            // If that yields null, the envelope from SetInternalServerErrorResponse is used
            // instead, and its status drives the switch below.
            var baseApiResponse =
                response.JsonToObject<BaseApiResponse>() ??
                ResponseHelper.SetInternalServerErrorResponse(null);

            // OK parses the same body again and returns the data node as JSON text, or null if
            // data is missing or JSON null. NotFound returns null, so callers can tell an absent
            // row from a failure. Any other status throws ApiException.
            return (StatusCodeEnum)baseApiResponse.StatusCode switch
            {
                StatusCodeEnum.OK => JsonNode.Parse(response)?["data"]?.ToString(),
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)baseApiResponse.StatusCode, baseApiResponse.Message)
            };
        }

        /// <summary>
        /// Consulta todos los datos de una tabla.
        /// </summary>
        public async Task<string> GetAllDataByTable(string table)
        {
            // table fills slot 0 of the template.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetAllDataByTable, table);

            var response = await _dataBaseHttpService.RestAsync<string>(
                url: endpoint,
                httpMethod: HttpMethod.Get,
                statusCodesExpected: [StatusCodeEnum.OK],
                body: null,
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json);

            var baseApiResponse =
                response.JsonToObject<BaseApiResponse>() ??
                ResponseHelper.SetInternalServerErrorResponse(null);

            // Unlike the single-row read, NotFound is not mapped and throws here. A missing or
            // null data node becomes "[]", so callers get an empty JSON array instead of null.
            return (StatusCodeEnum)baseApiResponse.StatusCode switch
            {
                StatusCodeEnum.OK => JsonNode.Parse(response)?["data"]?.ToString() ?? "[]",
                _ => throw new ApiException((StatusCodeEnum)baseApiResponse.StatusCode, baseApiResponse.Message)
            };
        }

        public async Task<string?> GetFullDataByTableAndIds(string table, List<int> input)
        {
            // The id list is posted as the body object itself, whereas the insert and update
            // methods send pre-serialized JSON text.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetFullDataByTableAndIds, table);

            var response = await _dataBaseHttpService.RestAsync<string>(
                url: endpoint,
                httpMethod: HttpMethod.Post,
                statusCodesExpected: [StatusCodeEnum.OK],
                body: input,
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json);

            var baseApiResponse =
                response.JsonToObject<BaseApiResponse>() ??
                ResponseHelper.SetInternalServerErrorResponse(null);

            // Same mapping as GetDataByTablAndId: NotFound yields null, and any status other than
            // OK or NotFound throws.
            return (StatusCodeEnum)baseApiResponse.StatusCode switch
            {
                StatusCodeEnum.OK => JsonNode.Parse(response)?["data"]?.ToString(),
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)baseApiResponse.StatusCode, baseApiResponse.Message)
            };
        }

        public async Task<string?> GetAllBaseDataByTable(string table, string? keyword = null, string? spName = null, int? foreignValue = null)
        {
            // The four arguments fill slots 0 to 3, and string.Format writes a null argument as an
            // empty string. For example, calling with only table "users" leaves slots 1, 2 and 3
            // empty in the resulting URL.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetAllBaseDataByTable, table, keyword, spName, foreignValue);

            var response = await _dataBaseHttpService.RestAsync<string>(
                url: endpoint,
                httpMethod: HttpMethod.Get,
                statusCodesExpected: [StatusCodeEnum.OK],
                body: null,
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json);

            var baseApiResponse =
                response.JsonToObject<BaseApiResponse>() ??
                ResponseHelper.SetInternalServerErrorResponse(null);

            // Only OK is accepted here, so NotFound throws. A missing data node yields null.
            return (StatusCodeEnum)baseApiResponse.StatusCode switch
            {
                StatusCodeEnum.OK => JsonNode.Parse(response)?["data"]?.ToString(),
                _ => throw new ApiException((StatusCodeEnum)baseApiResponse.StatusCode, baseApiResponse.Message)
            };
        }

        public async Task<GetDataLikeOptionsByIdResponse?> GetDataLikeOptionsByIdTable(int id, int rowsNumber, GetDataLikeOptionsByIdRequest? input)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetDataLikeOptionsByIdTable, id, rowsNumber);
            // input may be null and is passed unchanged to GetOne.
            var response = await _dataBaseRepository.GetOne<GetDataLikeOptionsByIdResponse>(endpoint, input);
            return response;
        }

        public async Task<List<GetDataLikeOptionsByIdAndKeywordResponse>?> GetDataLikeOptionsByIdTableAndKeyword(int id, GetDataLikeOptionsByIdAndKeywordRequest input)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetDataLikeOptionsByIdTableAndKeyword, id);
            var response = await _dataBaseRepository.GetList<GetDataLikeOptionsByIdAndKeywordResponse>(endpoint, input);
            return response;
        }

        public async Task<GetDataLikeOptionsByIdAndIdObjectResponse> GetDataLikeOptionsByIdTableAndIdObject(int id, int idObject)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetDataLikeOptionsByIdTableAndIdObject, id, idObject);
            var response = await _dataBaseRepository.GetOne<GetDataLikeOptionsByIdAndIdObjectResponse>(endpoint, null);
            // A null result is turned into ApiException with NotFound, so this method never
            // returns null.
            return response ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<string> InsertDataByTable(string table, JsonObject input)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.InsertDataObject, table);

            // JsonObject.ToString serializes the row into the JSON text sent as the body.
            var response = await _dataBaseHttpService.RestAsync<string>(
                url: endpoint,
                httpMethod: HttpMethod.Post,
                statusCodesExpected: [StatusCodeEnum.Created],
                body: input.ToString(),
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json
            );

            var baseApiResponse =
                response.JsonToObject<BaseApiResponse>() ??
                ResponseHelper.SetInternalServerErrorResponse(null);

            // Created is the only success status. The data node of the reply is returned as JSON
            // text.
            return (StatusCodeEnum)baseApiResponse.StatusCode switch
            {
                StatusCodeEnum.Created => JsonNode.Parse(response)?["data"]?.ToString(),
                _ => throw new ApiException((StatusCodeEnum)baseApiResponse.StatusCode, baseApiResponse.Message)
            };
        }

        public async Task<string> BulkInsertDataByTable(string table, JsonArray input)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.BulkInsertDataObject, table);

            // Follows the same flow as InsertDataByTable, but serializes the whole array into a
            // single body for one request.
            var response = await _dataBaseHttpService.RestAsync<string>(
                url: endpoint,
                httpMethod: HttpMethod.Post,
                statusCodesExpected: [StatusCodeEnum.Created],
                body: input.ToString(),
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json
            );

            var baseApiResponse =
                response.JsonToObject<BaseApiResponse>() ??
                ResponseHelper.SetInternalServerErrorResponse(null);

            return (StatusCodeEnum)baseApiResponse.StatusCode switch
            {
                StatusCodeEnum.Created => JsonNode.Parse(response)?["data"]?.ToString(),
                _ => throw new ApiException((StatusCodeEnum)baseApiResponse.StatusCode, baseApiResponse.Message)
            };
        }

        public async Task<bool> BulkUpdateDataByTable(string table, JsonArray input)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.BulkUpdateDataObject, table);

            // RestAsync is typed to BaseApiResponse and given an empty expected-status list. The
            // decision is made below from the deserialized envelope's StatusCode.
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(
                url: endpoint,
                httpMethod: HttpMethod.Put,
                statusCodesExpected: [],
                body: input.ToString(),
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json
            );

            // Only NoContent counts as success and every other status throws, so the method
            // returns true or throws and never returns false.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.NoContent => true,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<bool> UpdateDataByTable(string table, JsonObject input)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.UpdateDataObject, table);

            var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(
                url: endpoint,
                httpMethod: HttpMethod.Put,
                statusCodesExpected: [],
                body: input.ToString(),
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json
            );

            // Same rule as the bulk update: NoContent yields true, anything else throws.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.NoContent => true,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<bool> DeleteDataByTable(string table, int id)
        {
            // The delete is sent as a PATCH with no body, with table and id filling slots 0 and 1.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.DeleteDataObject, table, id);

            var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(
                url: endpoint,
                httpMethod: HttpMethod.Patch,
                statusCodesExpected: [],
                body: null,
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json
            );

            // Unlike the two update methods, success here is OK rather than NoContent.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => true,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<TablesObject?> GetTableByName(string table)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetTableByName, table);
            var response = await _dataBaseRepository.GetOne<TablesObject>(endpoint, null);
            return response;
        }

        public async Task<JsonObject?> GetTableByCode(string table, string code)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetTableByCode, table, code);
            // The envelope is deserialized with a typed JsonObject payload, so the body is not
            // parsed a second time.
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<JsonObject>>(
                url: endpoint,
                httpMethod: HttpMethod.Get,
                statusCodesExpected: [StatusCodeEnum.OK],
                body: null,
                headers: _global.GetAuthorizationHeaders(),
                httpContentType: HttpContentTypeEnum.Application_Json
            );

            // OK returns Data, which may itself be null. NotFound returns null, and any other
            // status throws.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

         public async Task<List<TablesObject>> GetSetByTableNames(List<string> tablesNames)
        {
            // The template is used as configured, and the name list goes to GetList as its second
            // argument.
            var endpoint = _cydevexMicroservicesOptions.DataBase.GetSetByTableNames;
            var response = await _dataBaseRepository.GetList<TablesObject>(endpoint, tablesNames);
            return response;
        }

        public async Task<List<TablesObject>> GetSetByIds(List<int> ids)
        {
            var response = await _dataBaseRepository.GetSetByIds<TablesObject>("tables", ids);
            return response;
        }

        public async Task<bool> UpdateCmmConfiguration(int idTable, UpdateCmmConfigurationRequest input)
        {
            // idTable fills slot 0. OK is the expected status handed to Patch, and true is
            // returned once the awaited Patch completes.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.UpdateCmmConfiguration, idTable);
            await _dataBaseRepository.Patch(endpoint, StatusCodeEnum.OK, input);
            return true;
        }
    }
}
