/*
 * Exposes two company endpoints under api/authentication/company. Each one hands straight off to
 * the injected company service and wraps the result in the shared response envelope. Neither
 * action takes parameters, so what the service works on is not passed in as method arguments, and
 * the attribute filters on each action run before its body.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Authentication.Controllers
{
    [Route("api/authentication/company")]
    [ApiController]
    public class CompanyController : ControllerBase
    {
        private readonly ILogger<CompanyController> _logger;
        private readonly ICompanyService _companyService;

        /// <summary>
        /// Both dependencies are checked at construction, so a missing registration fails when the
        /// controller is created rather than on first use.
        /// </summary>
        public CompanyController(ILogger<CompanyController> logger, ICompanyService companyService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _companyService = companyService ?? throw new ArgumentNullException(nameof(companyService));
        }

        /// <summary>
        /// GET all: the action is typed as object, so the documented 200 shape comes only from
        /// ProducesResponseType and is not checked by the compiler.
        /// </summary>
        [HttpGet]
        [AppIdentifierFilter]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Endpoints.Authentication.Company.GetCompanysByUidResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetCompanysByUid()
        {
            var response = await _companyService.GetCompanysByUid();
            return Ok(ResponseHelper.SetResponseWithData(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.OK, response));
        }

        /// <summary>
        /// Valida a Company que esta em seu acesso
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        [AuthorizationHeaderFilter]
        [CompanyHeaderFilter]
        [HttpPost]
        [Route("validate")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<Transverse.Models.Endpoints.Authentication.Company.ValidateCompanyResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 401)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> ValidateCompany()
        {
            // POST with no body. The result goes through SetSuccessResponseWithData instead of the
            // explicit OK status code that GetCompanysByUid passes.
            var response = await _companyService.ValidateCompany();
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
