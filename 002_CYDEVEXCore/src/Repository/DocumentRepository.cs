/*
 * Bulk-inserts documents built from fixed visits by posting them to the database service. The
 * class stands alone rather than extending a base repository. The constructor checks each
 * dependency and takes the CYDEVEXMicroservices section from project settings. The insert method
 * reads its path from that section and fresh authorization headers from Global on each call.
 */
using CYDEVEX.Core.Utility;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.ExternalServices;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Document;

namespace CYDEVEX.Core.Repository
{
    public class DocumentRepository
    {
        private readonly ILogger<DocumentRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;
        public DocumentRepository(
            ILogger<DocumentRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            DataBaseHttpService dataBaseHttpService,
            Global global
        )
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));

            // The ?. operator skips Value on a null options wrapper, so either a null wrapper or a
            // null section throws ArgumentNullException here.
            CYDEVEXMicroservices cydevexMicroservices = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            this._cydevexMicroservicesOptions = cydevexMicroservices;

            this._dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            this._global = global ?? throw new ArgumentNullException(nameof(global));
        }

        public async Task<BulkInsertDocumentByVisitFixedResponse> InsertDocumentsByVisitFixed(BulkInsertDocumentByVisitFixedRequest input)
        {
            var UrlPath = this._cydevexMicroservicesOptions.DataBase.BulkInsertDocumentByVisitFixed;
            var okStatusCodes = new List<StatusCodeEnum> { StatusCodeEnum.Created };
            // The request object is sent as the POST body, and the same okStatusCodes list is
            // passed along with the call.
            var response = await this._dataBaseHttpService.RestAsync<BaseApiResponseWithData<BulkInsertDocumentByVisitFixedResponse>>(
                UrlPath,
                HttpMethod.Post,
                okStatusCodes,
                input,
                this._global.GetAuthorizationHeaders()
            );

            // Only Created yields the response data. Any other status, including other success
            // codes, becomes an ApiException carrying the service's message.
            switch ((StatusCodeEnum)response.StatusCode)
            {
                case StatusCodeEnum.Created:
                    return response.Data!;
                default:
                    throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
            }
        }


    }
}
