/*
 * Turns the application lookup into a check of the App value held in Global: the repository's null
 * answer is refused as Unauthorized, and a found application is cut down to its Id and Name.
 * Global.App must already be filled, as AppHeaderFilterAttribute does from the required App
 * header.
 */
using CYDEVEX.Authentication.Models.Methods.Application;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Services.Implementations
{
    /// <summary>
    /// <see cref="IApplicationService"/> implementation.
    /// </summary>
    public class ApplicationService : IApplicationService
    {
        private readonly ILogger<ApplicationService> _logger;
        private readonly ApplicationRepository _applicationRepository;
        private readonly Global _global;

        public ApplicationService(ILogger<ApplicationService> logger, ApplicationRepository applicationRepository, Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _applicationRepository = applicationRepository ?? throw new ArgumentNullException(nameof(applicationRepository));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// The application named by Global.App; an application the data service does not know is
        /// refused as Unauthorized.
        /// </summary>
        public async Task<ValidateApplication.Output> ValidateApplication()
        {
            // Only the null (NotFound) case becomes Unauthorized here; other failing codes reach
            // the caller as the repository's own ApiException.
            ApplicationObject application = await _applicationRepository.GetThisApplication(_global.App)
                ?? throw new ApiException(StatusCodeEnum.Unauthorized);

            // A null application name is sent as an empty string.
            return new ValidateApplication.Output()
            {
                Id = application.Id,
                Name = application.Application ?? string.Empty
            };
        }
    }
}
