/*
 * Reads and writes notification data through the database microservice over HTTP. Each method
 * fills a URI template from the CYDEVEXMicroservices.DataBase settings and attaches the
 * authorization headers supplied by Global. It then calls DataBaseHttpService.RestAsync with the
 * status codes it counts as success and switches on the status code inside the returned envelope.
 * The success code yields the envelope's Data, NotFound yields an empty list for the list queries,
 * and any other code becomes an ApiException carrying the envelope's status and message.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Messenger.Repository
{
    public class NotificationRepository
    {
        //OBJETOS INJECTADOS
        private readonly ILogger<NotificationRepository> _logger;
        /// <summary>
        /// Only the microservices section of the project settings is kept; every URI template below
        /// comes from its DataBase part.
        /// </summary>
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;
        /// <summary>
        /// Every dependency is checked for null at construction; Global is the source of the
        /// authorization headers for all calls.
        /// </summary>
        public NotificationRepository(ILogger<NotificationRepository> logger,
                            IOptions<ProjectSettings> projectSettingsOptions,
                            DataBaseHttpService dataBaseHttpService,
                            Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null options object or a null CYDEVEXMicroservices section both end here with
            // ArgumentNullException, so a bad configuration fails at construction rather than at
            // the first request.
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices
                                            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }








        /// <summary>
        /// Posts the notification and returns the stored record from the response Data, which may
        /// be null. Only Created counts as success, so even an OK envelope is turned into an
        /// ApiException.
        /// </summary>
        public async Task<GenNotificationObject> Insert(GenNotificationObject input)
        {
            //INFORMATION TO REQUEST API
            string uri = _cydevexMicroservicesOptions.DataBase.InsertNotification;
            HttpMethod httpMethod = HttpMethod.Post;
            List<StatusCodeEnum> successfulResponseCodes = new List<StatusCodeEnum>() { StatusCodeEnum.Created };
            List<KeyValuePair<string, string>> headers = _global.GetAuthorizationHeaders();

            //FIND DATA ON API
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<GenNotificationObject?>>(uri, httpMethod, successfulResponseCodes,
                                                    input, headers);

            // The envelope's integer StatusCode is cast to the enum, so a code outside the enum's
            // named values falls through to the exception arm.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.Created => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message),
            };
        }

        /// <summary>
        /// Obtiene las notificaciones por usuario   
        /// </summary>
        public async Task<List<ViewGenNotificationObject>> GetAllNotificationByIdUserDestination(int idUserDestination)
        {
            //INFORMATION TO REQUEST API
            string uri = String.Format(_cydevexMicroservicesOptions.DataBase.GetAllNotificationByIdUserDestination, idUserDestination);
            HttpMethod httpMethod = HttpMethod.Get;
            List<StatusCodeEnum> successfulResponseCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            List<KeyValuePair<string, string>> headers = _global.GetAuthorizationHeaders();

            //FIND DATA ON API
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<List<ViewGenNotificationObject>?>>(uri, httpMethod,
                                                successfulResponseCodes, null, headers);

            // NotFound is mapped to an empty list, while an OK envelope whose Data is null is
            // returned as null, so callers must check for both.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data,
                StatusCodeEnum.NotFound => new List<ViewGenNotificationObject>(),
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message),
            };
        }



        /// <summary>
        /// Obtiene la lista de acciones de notificación por los ids del tipo de notificación
        /// </summary>
        /// <param name="idsTypeNotification">Id's del tipo de notificación</param>
        /// <returns>Devuelve la lista de acciones de notificación</returns>
        public async Task<List<GenActionNotificationObject>> GetActionNotificationByTypeNotification(List<int> idsTypeNotification)
        {
            //INFORMATION TO REQUEST API
            string conditions = string.Join(",", idsTypeNotification);
            // The ids are joined with commas and placed in the template's placeholder, so [2, 5]
            // becomes "2,5" in one request; duplicates are sent as given, and an empty list leaves
            // the placeholder empty.
            string uri = string.Format(_cydevexMicroservicesOptions.DataBase.GetActionNotificationByIdsTypeNotification, conditions);
            HttpMethod httpMethod = HttpMethod.Get;
            List<StatusCodeEnum> successfulResponseCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            List<KeyValuePair<string, string>> headers = _global.GetAuthorizationHeaders();

            //FIND DATA ON API
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<List<GenActionNotificationObject>?>>(uri, httpMethod,
                    successfulResponseCodes, null, headers);

            // Target-typed new() builds an empty List<GenActionNotificationObject> for NotFound,
            // the same fallback the other list queries spell out.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data,
                StatusCodeEnum.NotFound => new(),
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message),
            };
        }
        /// <summary>
        /// Loads the notifications with the given ids in one call for
        /// NotificationService.ExecuteAction. Ownership is not checked here; the service filters by
        /// user afterwards.
        /// </summary>
        public async Task<List<GenNotificationObject>> GetNotificactionesById(List<int> idsNotificationes)
        {
            //INFORMATION TO REQUEST API
            string conditions = string.Join(",", idsNotificationes);
            // Uses the same comma-joined id scheme as the action query, e.g. ids 10 and 11 give
            // "10,11".
            string uri = string.Format(_cydevexMicroservicesOptions.DataBase.GetNotificationByIds, conditions);
            HttpMethod httpMethod = HttpMethod.Get;
            List<StatusCodeEnum> successfulResponseCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            List<KeyValuePair<string, string>> headers = _global.GetAuthorizationHeaders();

            //FIND DATA ON API
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<List<GenNotificationObject>?>>(uri, httpMethod,
                    successfulResponseCodes, null, headers);

            // As in the other list queries, NotFound yields an empty list, which makes every
            // requested id look absent to the caller.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data,
                StatusCodeEnum.NotFound => new List<GenNotificationObject>(),
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message),
            };
        }

        /// <summary>
        /// Loads action definitions by their own ids, returning the view shape that carries each
        /// action's type id and its integration URL and method for ExecuteAction.
        /// </summary>
        public async Task<List<ViewGenActionNotificationObject>> GetActionNotificactionById(List<int> idsActionNotification)
        {
            //INFORMATION TO REQUEST API
            string conditions = string.Join(",", idsActionNotification);
            string uri = string.Format(_cydevexMicroservicesOptions.DataBase.GetActionNotificationByIds, conditions);
            HttpMethod httpMethod = HttpMethod.Get;
            List<StatusCodeEnum> successfulResponseCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            List<KeyValuePair<string, string>> headers = _global.GetAuthorizationHeaders();

            //FIND DATA ON API
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<List<ViewGenActionNotificationObject>?>>(uri, httpMethod,
                                                    successfulResponseCodes, null, headers);

            // Any status other than OK and NotFound, including Created, raises ApiException with
            // the envelope's message.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data,
                StatusCodeEnum.NotFound => new List<ViewGenActionNotificationObject>(),
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message),
            };
        }
    }
}
