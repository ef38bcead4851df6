/*
 * Declares a service that sends its requests through the inherited RestAsync, adding nothing of
 * its own beyond a typed logger and HttpClient. The base class uses this type's name as the prefix
 * of all its log lines.
 */
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Transverse.ExternalServices
{
    /// <summary>
    /// Commond used for service not owners - base the api call
    /// </summary>
    public class ExternalHttpService : BaseConsumeExternalService
    {
        private readonly ILogger<ExternalHttpService> _logger;
        private readonly HttpClient _httpClient;

        public ExternalHttpService(
            ILogger<ExternalHttpService> logger,
            HttpClient httpClient
        ) : base(logger, httpClient)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
    }
}
