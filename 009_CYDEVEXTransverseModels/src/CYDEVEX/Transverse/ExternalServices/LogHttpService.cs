/*
 * Declares a service that wraps the inherited RestAsync with its own typed logger and HttpClient.
 * It has no methods of its own, and the base constructor null-checks both arguments first.
 */
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Transverse.ExternalServices
{
    public class LogHttpService : BaseConsumeExternalService
    {
        private readonly ILogger<LogHttpService> _logger;
        private readonly HttpClient _httpClient;

        public LogHttpService(
            ILogger<LogHttpService> logger,
            HttpClient httpClient
        ) : base(logger, httpClient)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
    }
}
