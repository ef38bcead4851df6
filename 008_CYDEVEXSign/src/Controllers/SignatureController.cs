/*
 * Exposes signature endpoints under api/sign/signature, each behind PrivateIdentifierFilter, and
 * hands every request straight to ISignatureService. Results are wrapped by ResponseHelper: both
 * inserts answer 201 with the Created code in the envelope, and both lookups answer 200. Nothing
 * here catches exceptions, so a failure from the service propagates out of the action.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Sign.Services.Interfaces;
using CYDEVEX.Sign.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Sign.Signature;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.Sign.Controllers
{
    [Route("api/sign/signature")]
    [ApiController]
    public class SignatureController : ControllerBase
    {
        private readonly ILogger<SignatureController> _logger;
        private readonly ISignatureService _signService;

        public SignatureController(ILogger<SignatureController> logger, ISignatureService signService)
        {
            // Both guards make construction fail at once if dependency injection supplies null,
            // rather than failing on the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _signService = signService ?? throw new ArgumentNullException(nameof(signService));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<InsertSignatureResponse>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert(InsertSignatureRequest request)
        {
            var response = await _signService.Insert(request);
            // Answers 201 with the Created code inside the envelope, while the lookups use
            // plain 200 success.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        /// <summary>
        /// Shares the Insert name with the single-item action; the distinct insert/bulk route, not
        /// the overload, decides which one a request reaches.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<InsertSignatureResponse>>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert(List<InsertSignatureRequest> request)
        {
            // The whole list goes to the service in one call; an empty list is not checked here,
            // so the service decides what that yields.
            var response = await _signService.Insert(request);
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, response));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("hash/{hash}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetSignatureResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSignatureByHash(string hash)
        {
            // The hash comes from the URL path segment and is passed on as is; any not-found
            // handling is left to the service.
            var response = await _signService.GetSignatureByHash(hash);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-by-hashes")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GetSignatureResponse>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSignaturesByHashes([FromBody] List<string> hashes)
        {
            // Hashes arrive as a JSON array in the request body rather than the URL, and all
            // results come back in one success envelope.
            var response = await _signService.GetSignaturesByHashes(hashes);
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }
    }
}
