/*
 * Sets up the database base repository with the database HTTP service and the authorization
 * headers current at construction. It keeps the settings, the HTTP service and Global for later
 * use, and GetGlobal hands the stored Global to callers.
 */
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using System.Net.Http;
using CYDEVEX.Core.Utility;

namespace CYDEVEX.Core.Repository
{
    public class DataBaseRepository : BaseDataBase
    {
        private readonly ILogger<DataBaseRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;
        /// <summary>
        /// Unlike CustomDataRepository, a null global passes null headers to the base instead of an
        /// empty list. The body still throws ArgumentNullException afterwards.
        /// </summary>
        public DataBaseRepository(
            ILogger<DataBaseRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            DataBaseHttpService dataBaseHttpService,
            Global global
        ) : base(dataBaseHttpService, global?.GetAuthorizationHeaders())
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            CYDEVEXMicroservices cydevexMicroservices = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            this._cydevexMicroservicesOptions = cydevexMicroservices;

            this._dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            this._global = global ?? throw new ArgumentNullException(nameof(global));
        }
        /// <summary>
        /// Returns the instance validated in the constructor, so it is never null once construction
        /// has succeeded.
        /// </summary>
        public Global GetGlobal()
        {
            return this._global;
        }
    }
}
