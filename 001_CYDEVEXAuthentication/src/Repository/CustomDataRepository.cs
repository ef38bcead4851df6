/*
 * Wires a CustomDataHttpService and Global's authorization headers into the BaseCustomData base
 * type, which holds the request logic; this class only validates and stores its own dependencies.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.Authentication.Repository
{
    public class CustomDataRepository : BaseCustomData
    {
        private readonly ILogger<CustomDataRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly CustomDataHttpService _customDataHttpService;
        private readonly Global _global;

        /// <summary>
        /// The base constructor runs before this body, so a null global gives the base an empty
        /// header list instead of failing there, and the body's check then throws
        /// ArgumentNullException. The headers handed to the base are the ones Global returns at
        /// construction, not at each request.
        /// </summary>
        public CustomDataRepository(
        ILogger<CustomDataRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        CustomDataHttpService customDataHttpService,
        Global global) : base(customDataHttpService, global?.GetAuthorizationHeaders() ?? new List<KeyValuePair<string, string>>())
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _customDataHttpService = customDataHttpService ?? throw new ArgumentNullException(nameof(customDataHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }
    }
}
