/*
 * Declares a service that sends its requests through the shared RestAsync of
 * BaseConsumeExternalService, using its own typed logger and injected HttpClient. Both arguments
 * are null-checked here and again by the base constructor, which runs first.
 */
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Transverse.ExternalServices
{
    public class AuthenticationHttpService : BaseConsumeExternalService
    {
        private readonly ILogger<AuthenticationHttpService> _logger;
        private readonly HttpClient _httpClient;

        public AuthenticationHttpService(
            ILogger<AuthenticationHttpService> logger,
            HttpClient httpClient
        ) : base(logger, httpClient)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
    }
}
