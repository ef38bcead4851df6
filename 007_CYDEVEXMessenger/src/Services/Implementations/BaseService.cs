using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Messenger.Services.Implementations
{
    /// <summary>
    /// Holds what every service of Messenger uses: logger, mapper, settings and the request's Global
    /// </summary>
    public abstract class BaseService
    {
        //INJECTED OBJECTS
        protected readonly ILogger _logger;
        protected readonly IMapper _mapper;
        protected readonly ProjectSettings _projectSettings;
        protected readonly Global _global;

        protected BaseService(ILogger logger, IMapper mapper,
                            IOptions<ProjectSettings> projectSettingsOptions,
                            Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _projectSettings = projectSettingsOptions?.Value ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Crea un objecto de respuesta del tipo BaseApiResponseWithData con la información buscada en Data
        /// </summary>
        protected BaseApiResponse BuildResponse(StatusCodeEnum statusCode, object? data) =>
            ResponseHelper.SetResponseWithData(statusCode, data);
    }
}
