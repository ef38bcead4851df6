/*
 * Exposes two HTTP endpoints under api/custom-data/preferences: one reads a user's preferences for
 * a functionality and one saves them. Each action hands its input straight to the injected
 * preferences service and wraps the result in the shared response envelope through ResponseHelper.
 * The controller keeps no state beyond its two injected dependencies, and the constructor throws
 * ArgumentNullException if either is null.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Controllers
{
    /// <summary>
    /// Controlador para la gestión de las preferencias del usuario
    /// </summary>
    [Route("api/custom-data/preferences")]
    [ApiController]
    public class PreferencesController(ILogger<PreferencesController> logger,
        IPreferencesService preferencesService) : ControllerBase
    {
        /// <summary>
        /// Logger de la clase
        /// </summary>
        private readonly ILogger<PreferencesController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// Servicio de Preferences
        /// </summary>
        private readonly IPreferencesService _preferencesService = preferencesService ?? throw new ArgumentNullException(nameof(preferencesService));

        /// <summary>
        /// Obtiene las preferencias de un usuario
        /// </summary>
        /// <param name="idFuctionality">Id de la funcionalidad</param>
        /// <param name="code">Code Client</param>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("id-functionality/{idFuctionality}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetPreferencesByIdFunctionalityResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetPreferencesByIdFunctionality(int idFuctionality, [FromQuery] string code)
        {
            // The functionality id comes from the route and the client code from the query string.
            // Neither is checked here before being passed on, and any exception from the service
            // leaves the action without being caught in this method.
            var result = await _preferencesService.GetPreferencesByIdFunctionality(idFuctionality, code);

            // The response is built only after the service returns. It is always marked
            // StatusCodeEnum.OK and sent as HTTP 200, with the service result passed as the data
            // payload as is.
            return Ok(ResponseHelper
                .SetResponseWithData<GetPreferencesByIdFunctionalityResponse>(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK,
                result));
        }

        /// <summary>
        /// Guarda la preferencia de un usuario
        /// </summary>
        /// <param name="request">Datos de la preferencia</param>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("save")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> SavePreferencesByIdFunctionality([FromBody] SavePreferencesByIdFunctionalityRequest request)
        {
            // Awaiting the save first means the success envelope is sent only when the service
            // call completes without throwing.
            await _preferencesService.SavePreferencesByIdFunctionality(request);

            // No data goes back on a save, only the shared success envelope, so callers learn
            // nothing about what was stored.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
