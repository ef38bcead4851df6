/*
 * Reads menu entries, permissions per functionality and a form's permission from the database
 * microservice. Each method formats a configured endpoint template and hands the request to
 * DataBaseRepository's GetList or GetOne, so header handling and status mapping happen there
 * rather than here.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Functionality;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Repository
{
    public class FunctionalityRepository
    {
        private readonly ILogger<FunctionalityRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseRepository _dataBaseRepository;

        public FunctionalityRepository(
        ILogger<FunctionalityRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseRepository dataBaseRepository)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        }

        /// <summary>
        /// Metodo para obtener el Menú con las opciones de la Aplicación
        /// </summary>
        /// <returns></returns>
        public async Task<List<GuiFunctionalityObject>> GetMenu()
        {
            // The menu endpoint template is used as it stands, with no arguments formatted into
            // it.
            List<GuiFunctionalityObject> result = await _dataBaseRepository.GetList<GuiFunctionalityObject>(_cydevexMicroservicesOptions.DataBase.GetFunctionalityMenu);
            return result;
        }

        /// <summary>
        /// Metodo para obtener la lista de permisos por funcionalidad
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<GetPermissionsResponse> GetPermissions(int id)
        {
            // id fills slot {0}; for id 7 the request goes to the template with 7 in that slot.
            string? _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetPermissions, id);
            GetPermissionsResponse? result = await _dataBaseRepository.GetOne<GetPermissionsResponse>(_url);
            // A null result from GetOne becomes an ApiException with NotFound, so callers receive
            // either a non-null response or an exception.
            return result ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Metodo para obtener el permiso de un formulario
        /// </summary>
        /// <param name="control"></param>
        /// <param name="idForm"></param>
        /// <returns></returns>
        public async Task<GuiFunctionalityObject> GetFormPermission(string control, int idForm)
        {
            // Arguments map by position: control goes to {0} and idForm to {1}; a template that
            // orders its slots the other way puts the values in swapped places.
            string? _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetFormPermission, control, idForm);
            GuiFunctionalityObject? result = await _dataBaseRepository.GetOne<GuiFunctionalityObject>(_url);
            // Unlike GetPermissions, a null from GetOne is passed back without turning it into an
            // exception.
            return result;
        }
    }
}
