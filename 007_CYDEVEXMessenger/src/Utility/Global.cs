/*
 * Request-scoped helper, registered as scoped in ControllerInstaller. It is built from the current
 * HTTP context's Items together with the project settings, the context accessor and the
 * authentication helper. Its method here converts an HTTP method name into the HttpMethod used for
 * outbound calls through ExternalRepository.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Models.Methods.ExternalRepository;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Messenger.Utility
{
    public partial class Global
    {
        //INJECTED OBJECTS
        private readonly ILogger<Global> _logger;
        private readonly ProjectSettings _projectSettingsOptions;
        private readonly IHttpContextAccessor _httpContextAccesor;
        private readonly AuthenticationHelper _authenticationHelper;

        /// <summary>
        /// Construction reads HttpContext.Items, so Global can only be resolved while a request is
        /// in progress; outside a request HttpContext is null, and this throws before any argument
        /// check runs.
        /// </summary>
        public Global(ILogger<Global> logger,
                            IOptions<ProjectSettings> projectSettingsOptions,
                            IHttpContextAccessor httpContextAccesor,
                            AuthenticationHelper authenticationHelper)
            : base(httpContextAccesor.HttpContext!.Items)
        {
            ////INITIALIZE VARIABLES
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Only a null options object is rejected here; the settings value is kept whole.
            _projectSettingsOptions = projectSettingsOptions?.Value
                                                ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _httpContextAccesor = httpContextAccesor ?? throw new ArgumentNullException(nameof(httpContextAccesor));
            _authenticationHelper = authenticationHelper ?? throw new ArgumentNullException(nameof(authenticationHelper));
        }

        /// <summary>
        /// Convierte un String de un tipo de HttpMethod a un tipo HttpMethod
        /// </summary>
        /// <param name="httpMethod">Valores {GET, PUT, POST, DELETE, OPTIONS, HEAD, CONNECT, TRACE, PATCH, UNKNOWN}</param>
        /// <returns>HttpMethod. Returns GET if there is no match</returns>
        public HttpMethod StringToHttpMethod(string httpMethod)
        {
            // The array holds the accepted names, and each guard below selects one by equality, so
            // a match is a plain string comparison and UNKNOWN has no arm of its own.
            var arrayMethods = new[] { "GET", "PUT", "POST", "DELETE", "OPTIONS", "HEAD", "CONNECT", "TRACE", "PATCH", "UNKNOWN" };
            // Upper-casing and then trimming makes the match insensitive to case and surrounding
            // whitespace, e.g. " post " becomes "POST" and maps to Post; a null argument throws
            // here.
            var actualMethod = httpMethod.ToUpper().Trim();

            // Anything not matched, including UNKNOWN, an empty string or a misspelling, falls to
            // GET rather than failing.
            return actualMethod switch
            {
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "GET") => HttpMethod.Get,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "PUT") => HttpMethod.Put,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "POST") => HttpMethod.Post,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "DELETE") => HttpMethod.Delete,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "OPTIONS") => HttpMethod.Options,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "HEAD") => HttpMethod.Head,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "TRACE") => HttpMethod.Trace,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "PATCH") => HttpMethod.Patch,
                _ when actualMethod == arrayMethods.FirstOrDefault(x => x == "CONNECT") => HttpMethod.Connect,
                _ => HttpMethod.Get, //DEFAULT
            };
        }
    }



}
