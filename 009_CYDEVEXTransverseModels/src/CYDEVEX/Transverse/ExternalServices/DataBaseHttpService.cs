/*
 * Declares a service that routes its calls through RestAsync in BaseConsumeExternalService. It
 * keeps its own typed logger and HttpClient, but the request building, error wrapping and
 * deserialization all happen in the base class.
 */
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Transverse.ExternalServices
{
    /// <summary>
    /// Commond used for database - base the api call
    /// </summary>
    public class DataBaseHttpService : BaseConsumeExternalService
    {
        private readonly ILogger<DataBaseHttpService> _logger;
        private readonly HttpClient _httpClient;

        public DataBaseHttpService(
            ILogger<DataBaseHttpService> logger,
            HttpClient httpClient
        ) : base(logger, httpClient)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
    }
}
