/*
 * Exposes company records over HTTP under api/database/company, and every action hands its route,
 * query or body input straight to the injected CompanyService and wraps the result for the client.
 * Reads come in three shapes, plain GenCompanyObject, "full" ViewGenCompanyObject and "base"
 * ViewGenCompanyBaseObject, each selected by the route suffix. A company can be looked up by
 * numeric id, by string code, by a body list of ids, by uid, or listed with optional filters. The
 * controller holds no state between requests beyond the two injected fields, and it does no
 * validation or branching of its own, so result and error behaviour comes from the service, the
 * filter attributes and the framework.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// With [ApiController], model-binding failures such as a non-numeric {id} or an unreadable
    /// JSON body produce an automatic 400 before the action body runs. Literal segments like "all",
    /// "this" and "code" outrank the "{id}" parameter in attribute routing, so GET .../all never
    /// reaches GetById.
    /// </summary>
    [Route("api/database/company")]
    [ApiController]
    public class CompanyController(
        ILogger<CompanyController> logger,
		CompanyService companyService
	) : ControllerBase
    {
        /// <summary>
        /// The null checks make direct construction without a logger fail at once with
        /// ArgumentNullException rather than later on first use.
        /// </summary>
        private readonly ILogger<CompanyController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        /// <summary>
        /// The concrete CompanyService class is injected rather than an interface, so the container
        /// must register that exact type for activation to succeed.
        /// </summary>
        private readonly CompanyService _companyService = companyService ?? throw new ArgumentNullException(nameof(companyService));

		#region Get

		/// <summary>
		/// Every action in this controller carries [IdentifierFilter]. The 404, 400 and 500 types
		/// listed below only describe the API, because this method itself has no path that returns
		/// them.
		/// </summary>
		[IdentifierFilter]

        [HttpGet]
        [Route("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCompanyObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// The id is forwarded unchecked, so zero or negative values reach the service as they
			// are.
			GenCompanyObject company = await _companyService.GetById(id);

			// Ok always yields status 200 here, whatever the service returned, with the company
			// placed inside the success envelope.
			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}

		/// <summary>
		/// Same lookup as GetById but returns the "full" ViewGenCompanyObject shape.
		/// </summary>
		[IdentifierFilter]

        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
		{
			// The result type is inferred from GetFullById, and the declared 200 payload is
			// ViewGenCompanyObject.
			var company = await _companyService.GetFullById(id);

			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}

		/// <summary>
		/// Same lookup again, returning the "base" ViewGenCompanyBaseObject shape.
		/// </summary>
		[IdentifierFilter]

        [HttpGet]
        [Route("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyBaseObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			var company = await _companyService.GetBaseById(id);

			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}

		/// <summary>
		/// A read that uses POST because the id list is bound from the JSON request body, for
		/// example [3, 7, 12]. The full and base variants that follow differ only in the service
		/// call and the declared element type.
		/// </summary>
		[IdentifierFilter]

        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCompanyObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// The list goes to the service unchanged, so duplicate ids, an empty list or list
			// order are handled there, not here.
			var companys = await _companyService.GetSetByIds(ids);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		/// <summary>
		/// Body-bound id list, answered with ViewGenCompanyObject items.
		/// </summary>
		[IdentifierFilter]

        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			var companys = await _companyService.GetFullSetByIds(ids);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		/// <summary>
		/// Body-bound id list, answered with ViewGenCompanyBaseObject items.
		/// </summary>
		[IdentifierFilter]

        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyBaseObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			var companys = await _companyService.GetBaseSetByIds(ids);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		/// <summary>
		/// Code lookups mirror the id lookups, with the route segment bound as a string instead of
		/// an int, so any text is accepted and passed on.
		/// </summary>
		[IdentifierFilter]

		[HttpGet]
        [Route("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCompanyObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			var company = await _companyService.GetByCode(code);

			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}

		[IdentifierFilter]

		[HttpGet]
		[Route("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			var company = await _companyService.GetFullByCode(code);

			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}

		[IdentifierFilter]

        [HttpGet]
        [Route("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenCompanyBaseObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			var company = await _companyService.GetBaseByCode(code);

			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}

		/// <summary>
		/// Unlike single lookups, the list endpoints declare no 404 type.
		/// </summary>
		[IdentifierFilter]

		[HttpGet]
        [Route("all")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCompanyObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			// All three query values are optional and default to null, so GET .../all with no
			// query string passes (null, null, null). Any combination, for example
			// ?cmmKeyword=abc&foreignValue=5, is forwarded unchanged, and the full and base
			// variants below use the same three parameters.
			var companys = await _companyService.GetAll(cmmKeyword, spName, foreignValue);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		[IdentifierFilter]

        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			var companys = await _companyService.GetAllFull(cmmKeyword, spName, foreignValue);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		[IdentifierFilter]

        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenCompanyBaseObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
		{
			var companys = await _companyService.GetAllBase(cmmKeyword, spName, foreignValue);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		#endregion

		#region Create

		/// <summary>
		/// Creation answers with status 201 instead of 200, and the declared payload type is
		/// BaseApiResponseWithData rather than the success variant used by the reads.
		/// </summary>
		[IdentifierFilter]

        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<GenCompanyObject>), 201)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> Insert([FromBody] GenCompanyObject company)
		{
			var companyOut = await _companyService.Insert(company);

			// The response carries companyOut, the object the service returned, not the request
			// body, together with StatusCodeEnum.Created in the envelope.
			return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, companyOut));
		}

		/// <summary>
		/// Bulk insert follows the same 201 pattern, returning the service's list of inserted
		/// companies.
		/// </summary>
		[IdentifierFilter]

        [HttpPost]
        [Route("insert/bulk")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseApiResponseWithData<List<GenCompanyObject>>), 201)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<GenCompanyObject> companys)
		{
			var companysOut = await _companyService.BulkInsert(companys);

			return StatusCode(201, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, companysOut));
		}

		#endregion

		#region Update

		/// <summary>
		/// Updates return 204 with no body, so a client gets no updated object back and must read
		/// it again if needed.
		/// </summary>
		[IdentifierFilter]

        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
		[ProducesResponseType(204)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] GenCompanyObject company)
		{
			// Only completion of the awaited call matters here, since the service result is not
			// used.
			await _companyService.Update(company);

			return NoContent();
		}

		[IdentifierFilter]

        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
		[ProducesResponseType(204)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<GenCompanyObject> companys)
		{
			await _companyService.BulkUpdate(companys);

			return NoContent();
		}

		/// <summary>
		/// Both isActive and id come from the path, as in PATCH .../5/active/false, and bool
		/// binding accepts true or false in any letter case. Unlike the updates, this returns 200
		/// with a data-less success envelope.
		/// </summary>
		[IdentifierFilter]

        [HttpPatch]
        [Route("{id}/active/{isActive}")]
        [Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
		{
			await _companyService.SetActiveById(id, isActive);

			return Ok(ResponseHelper.SetSuccessResponse());
		}

		/// <summary>
		/// The code-based variant of the same toggle, so the code and the flag both come from the
		/// path.
		/// </summary>
		[IdentifierFilter]

		[HttpPatch]
        [Route("code/{code}/active/{isActive}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
		{
			await _companyService.SetActiveByCode(code, isActive);

			return Ok(ResponseHelper.SetSuccessResponse());
		}

		#endregion

		#region Other

		/// <summary>
		/// Returns a list and declares no 404, so a uid with no matches is expected to come back as
		/// a list.
		/// </summary>
		[IdentifierFilter]

		[HttpGet]
        [Route("uid/{uid}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenCompanyObject>>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllByUid(string uid)
		{
			var companys = await _companyService.GetAllByUid(uid);

			return Ok(ResponseHelper.SetSuccessResponseWithData(companys));
		}

		/// <summary>
		/// The only action that adds [CompanyHeaderFilter] alongside [IdentifierFilter].
		/// </summary>
		[IdentifierFilter]
		[CompanyHeaderFilter]

		[HttpGet]
		[Route("this")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenCompanyObject>), 200)]

		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetThisCompany()
		{
			// The service call takes no arguments, so which company is returned is decided outside
			// this method's input.
			var company = await _companyService.GetThisCompany();

			return Ok(ResponseHelper.SetSuccessResponseWithData(company));
		}
		#endregion
	}
}
