/*
 * Passes its logger and HttpClient to BaseConsumeExternalService and also keeps its own references
 * to both.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;

namespace CYDEVEX.Transverse.ExternalServices;

public class SignHttpService : BaseConsumeExternalService
{
    private readonly ILogger<SignHttpService> _logger;
    private readonly HttpClient _httpClient;

    /// <summary>
    /// The base constructor runs before these null checks, so it receives a null argument before
    /// ArgumentNullException is thrown here.
    /// </summary>
    public SignHttpService(ILogger<SignHttpService> logger, HttpClient httpClient) : base(logger, httpClient)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
    }
}
