/*
 * Reads and writes generic resource records through the shared DataBaseRepository. Each endpoint
 * comes from a template in the CYDEVEXMicroservices settings section. The two lookups fill their
 * templates by position with their arguments and return whatever GetOne or GetList yield, with no
 * further checks here. The bulk method sends its request unchanged to a fixed endpoint and reports
 * success only by returning.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Resource;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace CYDEVEX.CustomData.Repository
{
    public class ResourceRepository
    {
        private readonly ILogger<ResourceRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseRepository _dataBaseRepository;

        public ResourceRepository(
            ILogger<ResourceRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            DataBaseRepository dataBaseRepository)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The null-conditional chain means a null options wrapper and a null
            // CYDEVEXMicroservices section both raise ArgumentNullException, reported under the
            // name projectSettingsOptions.
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        }

        /// <summary>
        /// Consulta el recurso por codigo y grupo de recurso.
        /// </summary>
        public async Task<GenResourceObject?> GetResourceByCodeAndGroupResource(string code, string group)
        {
            // Arguments fill the template by position: code is format argument 0 and group is
            // argument 1, so the configured template must use that order.
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetResourceByCodeAndGroupResource, code, group);
            var response = await _dataBaseRepository.GetOne<GenResourceObject>(endpoint, null);
            return response;
        }

        /// <summary>
        /// Consulta los recursos por grupo de recurso.
        /// </summary>
        public async Task<List<GenResourceObject>> GetResourceByGroupResource(string group)
        {
            var endpoint = string.Format(_cydevexMicroservicesOptions.DataBase.GetResourceByGroupResource, group);
            var response = await _dataBaseRepository.GetList<GenResourceObject>(endpoint, null);
            return response;
        }

        /// <summary>
        /// Returns true whenever the put completes; any failure must surface as an exception from
        /// Put, never as false.
        /// </summary>
        public async Task<bool> BulkInsertUpdate(BulkInsertUpdateRequest input)
        {
            // The endpoint is used as configured, with no placeholders filled, and OK is the
            // status handed to Put as the expected one.
            var endpoint = _cydevexMicroservicesOptions.DataBase.BulkInsertUpdateResource;
            await _dataBaseRepository.Put(endpoint, StatusCodeEnum.OK, input);
            return true;
        }
    }
}
