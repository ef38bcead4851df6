using Microsoft.Extensions.Logging;

namespace CYDEVEX.Transverse.ExternalServices
{
    /// <summary>
    /// Commond used for data that are not database - base the api call
    /// </summary>
    public class CustomDataHttpService : BaseConsumeExternalService
    {
        private readonly ILogger<CustomDataHttpService> _logger;
        private readonly HttpClient _httpClient;

        public CustomDataHttpService(
            ILogger<CustomDataHttpService> logger,
            HttpClient httpClient
        ) : base(logger, httpClient)
        {
            // Duplicates the base fields; the base constructor already validated both arguments.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
    }
}
