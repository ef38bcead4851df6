/*
 * Calls the DataBase service for file storage. The caller's authorization headers come from the
 * request-scoped Global: they are handed to the base class at construction and sent again with the
 * PATCH issued here.
 */
using CYDEVEX.FileStorage.Utility;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.FileStorage.Repository
{
    /// <summary>
    /// Reaches the GenFile rows of the DataBase service with the caller's token.
    /// </summary>
    public class DataBaseRepository : BaseDataBase
    {
        private readonly ILogger<DataBaseRepository> _logger;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;

        public DataBaseRepository(
            ILogger<DataBaseRepository> logger,
            DataBaseHttpService dataBaseHttpService,
            Global global
        ) : base(dataBaseHttpService, global?.GetAuthorizationHeaders())
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Null when no row holds the hash.
        /// </summary>
        public async Task<GenFileObject?> GetFileByHash(string hash) =>
            await GetOne<GenFileObject>($"{ApiRoutes.DataBaseAPI.BaseController.File}/hash/{hash}");

        /// <summary>
        /// Sent as PATCH; the DataBase service answers 404 for an unknown code, which is thrown on.
        /// </summary>
        public async Task SetActiveByCode(string entity, string code, bool isActive)
        {
            // The template receives the entity, the code and the bool, and string.Format writes a
            // bool as True or False. For example, entity File, code ABC and false fill the slots
            // with File, ABC and False.
            var url = string.Format(ApiRoutes.DataBaseAPI.RouteTemplate.SetActiveByCode, entity, code, isActive);
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // The headers are read from Global again here, not taken from those given to the base
            // class.
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(url, HttpMethod.Patch, statusCodesExpected, null, _global.GetAuthorizationHeaders());

            // A response whose status is not 200 becomes an ApiException that carries that status
            // and the service's message.
            if (response.StatusCode != (int)StatusCodeEnum.OK)
                throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
        }
    }
}
