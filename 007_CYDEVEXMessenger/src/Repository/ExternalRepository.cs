using CYDEVEX.Messenger.Models.Methods.ExternalRepository;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Messenger.Repository
{
    /// <summary>
    /// Calls an arbitrary URL with a method given by name. NotificationService uses it to run a
    /// notification's action.
    /// </summary>
    public class ExternalRepository
    {
        //OBJETOS INJECTADOS
        private readonly ILogger<ExternalRepository> _logger;
        private readonly ExternalHttpService _externalHttpService;
        private readonly Global _global;

        public ExternalRepository(ILogger<ExternalRepository> logger,
                                    ExternalHttpService externalHttpService,
                                    Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _externalHttpService = externalHttpService ?? throw new ArgumentNullException(nameof(externalHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Ejecuta un endpoint que se envía externamente
        /// </summary>
        /// <param name="input">Input.Url con el endpoint, Input.Method con el método Http y Input.Data con los datos</param>
        /// <returns>BaseApiResponseWithData con StatusCode StatusCodeEnum.OK y la respuesta del endpoint en Data</returns>
        public async Task<BaseApiResponse> ExecuteEndpoint(ExecuteEndpoint.Input input)
        {
            //PARAMS
            HttpMethod httpMethod = _global.StringToHttpMethod(input.Method);
            // Both Created and OK count as success in the call below, but the result is always
            // reported as OK. The endpoint's body is returned untyped as object.
            object? response;

            //EXECUTE
            response = await _externalHttpService.RestAsync<object>(input.Url, httpMethod,
                                                                    new List<StatusCodeEnum>()
                                                                    {
                                                                        StatusCodeEnum.Created,
                                                                        StatusCodeEnum.OK
                                                                    }, input.Data, null);

            //RESULT
            return BuildResponse(StatusCodeEnum.OK, response);
        }






        #region METODOS PRIVADOS
        /// <summary>
        /// Crea un objecto de respuesta del tipo BaseApiResponseWithData con la información buscada en Data
        /// </summary>
        /// <param name="statusCode">Código de status a retornar en los datos de respuesta</param>
        /// <param name="data">Object que guarda la información a retornar en Data</param>
        /// <returns>Objecto del tipo BaseApiResponseWithData, con Data conteniendo la información buscada</returns>
        private BaseApiResponse BuildResponse(StatusCodeEnum statusCode, object? data)
        {
            // Data may be null. StatusCode holds the enum's int value, e.g. OK gives 200.
            return new BaseApiResponseWithData<object?>()
            {
                StatusCode = (int)statusCode,
                Data = data
            };
        }
        #endregion
    }
}
