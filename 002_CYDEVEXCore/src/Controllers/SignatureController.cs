/*
 * Serves read-only HTTP endpoints under api/core/signature. Each action asks ISignatureService for
 * signature data, maps the result with AutoMapper into one of three DTO shapes, and wraps it
 * through ResponseHelper in a success envelope returned as 200 OK. The actions fall into four
 * lookup families: one id, a list of ids in a POST body, a code, and all records with an optional
 * keyword. Each family has a plain variant giving GenSignatureDTO, a full variant giving
 * ViewGenSignatureDTO, and a base variant giving ViewGenSignatureBaseDTO. The only state is the
 * three injected dependencies, and every action body returns only Ok; no statement here produces
 * the other declared status codes.
 */
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// ApiController requires attribute routing, so every action path starts from this prefix. It
    /// also turns model-binding failures into automatic 400 responses before an action body runs.
    /// </summary>
    [Route("api/core/signature")]
    [ApiController]
    public class SignatureController : ControllerBase
    {
        private readonly ILogger<SignatureController> _logger;
        private readonly IMapper _mapper;
        private readonly ISignatureService _signatureService;

        /// <summary>
        /// Guard clauses make construction fail at once with the missing dependency's name, so the
        /// actions can use the fields without null checks.
        /// </summary>
        public SignatureController(ILogger<SignatureController> logger, IMapper mapper, ISignatureService signatureService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _signatureService = signatureService ?? throw new ArgumentNullException(nameof(signatureService));
        }

        #region [ GENERIC ]

        /// <summary>
        /// PrivateIdentifierFilter is attached to each of the twelve actions in this controller, so
        /// a change to that filter affects every endpoint here.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The id comes from the {id} route segment. With ApiController, a segment that cannot
            // bind to int, such as "abc", gives a 400 before this line runs.
            var signature = await _signatureService.GetById(id);
            // The plain variant maps to GenSignatureDTO. The AutoMapper profile registered for
            // this pair decides which fields reach the client.
            var dto = _mapper.Map<GenSignatureDTO>(signature);
            // The declared return type is ActionResult<object>, so only the ProducesResponseType
            // attributes record that the body is the envelope wrapping GenSignatureDTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenSignatureDTO>(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full variant calls GetFullById and maps to ViewGenSignatureDTO. Its literal
            // "/full" segment keeps its route apart from the bare {id} route.
            var signature = await _signatureService.GetFullById(id);
            var dto = _mapper.Map<ViewGenSignatureDTO>(signature);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureDTO>(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant calls GetBaseById and maps to ViewGenSignatureBaseDTO. The service
            // call and the mapping target must change together, or the profile will be asked for a
            // pair it may not define.
            var signature = await _signatureService.GetBaseById(id);
            var dto = _mapper.Map<ViewGenSignatureBaseDTO>(signature);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureBaseDTO>(dto));
        }

        /// <summary>
        /// The set lookups use POST so the ids can travel as a JSON array in the body. An example
        /// body is [3, 7, 12].
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The list goes to the service unchanged. This action does no empty check,
            // deduplication or ordering, so an empty array or repeated ids reach the service as
            // sent.
            var signatures = await _signatureService.GetSetByIds(ids);
            // The whole collection maps in one call, so the response list holds one
            // GenSignatureDTO per element the service returned.
            var dtos = _mapper.Map<List<GenSignatureDTO>>(signatures);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSignatureDTO>>(dtos));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the same body-bound list path as GetSetByIds, but it uses the full query and
            // the ViewGenSignatureDTO mapping.
            var signatures = await _signatureService.GetFullSetByIds(ids);
            var dtos = _mapper.Map<List<ViewGenSignatureDTO>>(signatures);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureDTO>>(dtos));
        }

        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the same body-bound list path, but it uses the base query and the
            // ViewGenSignatureBaseDTO mapping.
            var signatures = await _signatureService.GetBaseSetByIds(ids);
            var dtos = _mapper.Map<List<ViewGenSignatureBaseDTO>>(signatures);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureBaseDTO>>(dtos));
        }

        /// <summary>
        /// The code lookups bind a string from the route. The "code/" prefix keeps these routes
        /// apart from the {id} routes, which take any first segment.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenSignatureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is forwarded exactly as received, with no trimming, case change or
            // validation here, so matching rules are whatever the service applies.
            var signature = await _signatureService.GetByCode(code);
            var dto = _mapper.Map<GenSignatureDTO>(signature);
            return Ok(ResponseHelper.SetSuccessResponseWithData<GenSignatureDTO>(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The full variant of the code lookup maps to ViewGenSignatureDTO.
            var signature = await _signatureService.GetFullByCode(code);
            var dto = _mapper.Map<ViewGenSignatureDTO>(signature);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureDTO>(dto));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenSignatureBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base variant of the code lookup maps to ViewGenSignatureBaseDTO.
            var signature = await _signatureService.GetBaseByCode(code);
            var dto = _mapper.Map<ViewGenSignatureBaseDTO>(signature);
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewGenSignatureBaseDTO>(dto));
        }

        /// <summary>
        /// Unlike the single and set lookups, the all routes declare no 404 response.
        /// </summary>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenSignatureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword comes from the query string and is null when the parameter is omitted. It
            // is passed straight to the service, which alone decides how it narrows the results.
            var signatures = await _signatureService.GetAll(cmmKeyword);
            var dtos = _mapper.Map<List<GenSignatureDTO>>(signatures);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<GenSignatureDTO>>(dtos));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The full listing takes the same optional keyword and maps to ViewGenSignatureDTO.
            var signatures = await _signatureService.GetAllFull(cmmKeyword);
            var dtos = _mapper.Map<List<ViewGenSignatureDTO>>(signatures);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureDTO>>(dtos));
        }

        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenSignatureBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The base listing takes the same optional keyword and maps to
            // ViewGenSignatureBaseDTO, which completes the three shapes offered by each lookup
            // family.
            var signatures = await _signatureService.GetAllBase(cmmKeyword);
            var dtos = _mapper.Map<List<ViewGenSignatureBaseDTO>>(signatures);
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewGenSignatureBaseDTO>>(dtos));
        }

        #endregion [ GENERIC ]
    }
}
