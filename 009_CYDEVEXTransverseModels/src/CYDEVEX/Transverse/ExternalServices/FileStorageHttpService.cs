/*
 * Declares a service that relies entirely on the inherited RestAsync, so file answers come from
 * asking for ResponseTypeEnum.Byte there. It checks its logger and HttpClient for null.
 */
using Microsoft.Extensions.Logging;

namespace CYDEVEX.Transverse.ExternalServices
{
    public class FileStorageHttpService : BaseConsumeExternalService
    {
        private readonly ILogger<FileStorageHttpService> _logger;
        private readonly HttpClient _httpClient;

        public FileStorageHttpService(
            ILogger<FileStorageHttpService> logger,
            HttpClient httpClient
        ) : base(logger, httpClient)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }
    }
}
