/*
 * Exposes read-only HTTP endpoints for roles: every action hands its route, query or body value to
 * IRoleService, maps the returned entity or list onto one of three DTO shapes with AutoMapper, and
 * wraps it through ResponseHelper in an HTTP 200 envelope. The three shapes (ProRoleDTO,
 * ViewProRoleDTO, ViewProRoleBaseDTO) are chosen by the "/full" and "/base" route suffixes, and
 * each shape has a matching service method. Lookups by a single id or code pass false as a second
 * service argument, while set and keyword queries pass only their input. The controller holds no
 * state besides its injected dependencies, so actions can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using AutoMapper;
using CYDEVEX.Transverse.Helpers;

using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
	/// <summary>
	/// Endpoints to manage the 'core/role'
	/// </summary>
	[Route("api/core/role")]
	[ApiController]
	public class RoleController : ControllerBase
	{
		/// <summary>
		/// Injected dependencies are read-only and set once in the constructor, so every request
		/// handled by this instance shares the same logger, mapper and role service.
		/// </summary>
		private readonly ILogger<RoleController> _logger;
		// Services
		private readonly IRoleService _roleService;
		private readonly IMapper _mapper;

		/// <summary>
		/// Each dependency is checked for null so that a missing registration fails when the
		/// controller is created, rather than as a NullReferenceException inside an action.
		/// </summary>
		public RoleController(
				ILogger<RoleController> logger,
				IMapper mapper,
				IRoleService roleService
		)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
			_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
			_roleService = roleService ?? throw new ArgumentNullException(nameof(roleService));
		}

		/// <summary>
		/// Get role by its ID
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("{id}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProRoleDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetById(int id)
		{
			// GET api/core/role/5 binds id = 5. A non-numeric segment such as /role/abc fails int
			// binding, and [ApiController] then answers 400 before this line runs. The literal
			// routes "all" and "code/..." take precedence over {id}, so they never reach this
			// action.
			var role = _mapper.Map<ProRoleDTO>(await _roleService.GetById(id, false));
			// This returns 200 whenever the service call and the mapping complete without
			// throwing. Any other status listed in the attributes has to come from something that
			// handles a thrown exception, not from this method.
			return Ok(ResponseHelper.SetSuccessResponseWithData<ProRoleDTO>(role));
		}


		/// <summary>
		/// Get role by its ID - full model
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("{id}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullById(int id)
		{
			// This is the same lookup as GetById, but it calls the service's "full" variant and
			// maps the result to ViewProRoleDTO. The service method and the DTO type have to be
			// changed together.
			var role = _mapper.Map<ViewProRoleDTO>(await _roleService.GetFullById(id, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProRoleDTO>(role));
		}


		/// <summary>
		/// Get role by its ID -  Model with the base members
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("{id}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseById(int id)
		{
			// This is the "base" counterpart: GetBaseById feeds ViewProRoleBaseDTO, keeping the
			// one-to-one pairing of service variant and DTO shape.
			var role = _mapper.Map<ViewProRoleBaseDTO>(await _roleService.GetBaseById(id, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProRoleBaseDTO>(role));
		}


		/// <summary>
		/// Get Set Of roles by Ids
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProRoleDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
		{
			// The ids arrive as a JSON array body, for example [1, 2, 3], which is why this read
			// is a POST. The list is passed on unchanged, duplicates included. Whether unknown or
			// repeated ids show up in the result is decided by the service, and the mapped list
			// keeps the order the service returns.
			var roles = _mapper.Map<List<ProRoleDTO>>(await _roleService.GetSetByIds(ids));
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ProRoleDTO>>(roles));
		}

		/// <summary>
		/// Get Set Of roles by Ids - full model
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
		{
			// This is the full-model variant of the set lookup. It uses the same body format as
			// get-set/id, but calls GetFullSetByIds and maps each item to ViewProRoleDTO.
			var roles = _mapper.Map<List<ViewProRoleDTO>>(await _roleService.GetFullSetByIds(ids));
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProRoleDTO>>(roles));
		}

		/// <summary>
		/// Get Set Of roles by Ids - Models with the base members
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpPost("get-set/id/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
		{
			// This is the base-model variant of the set lookup. It calls GetBaseSetByIds and maps
			// each item to ViewProRoleBaseDTO.
			var roles = _mapper.Map<List<ViewProRoleBaseDTO>>(await _roleService.GetBaseSetByIds(ids));
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProRoleBaseDTO>>(roles));
		}

		/// <summary>
		/// Get role by its CODE
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProRoleDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetByCode(string code)
		{
			// GET api/core/role/code/ABC binds code = "ABC" from the path and hands it to the
			// service unchanged. Any matching rule, such as case handling, is left to GetByCode.
			var role = _mapper.Map<ProRoleDTO>(await _roleService.GetByCode(code, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData<ProRoleDTO>(role));
		}


		/// <summary>
		/// Get role (Full model) by its CODE
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetFullByCode(string code)
		{
			// This uses the same code lookup, but with the full-model service call and
			// ViewProRoleDTO mapping.
			var role = _mapper.Map<ViewProRoleDTO>(await _roleService.GetFullByCode(code, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProRoleDTO>(role));
		}


		/// <summary>
		/// Get role (Model with the base members) by its CODE
		/// </summary>
		/// <param name="code"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("code/{code}/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProRoleBaseDTO>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetBaseByCode(string code)
		{
			// This uses the same code lookup, but with the base-model service call and
			// ViewProRoleBaseDTO mapping.
			var role = _mapper.Map<ViewProRoleBaseDTO>(await _roleService.GetBaseByCode(code, false));
			return Ok(ResponseHelper.SetSuccessResponseWithData<ViewProRoleBaseDTO>(role));
		}


		/// <summary>
		/// Get all roles
		/// </summary>
		/// <param name="cmmKeyword"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("all")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProRoleDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAll([FromQuery] string cmmKeyword = null)
		{
			// cmmKeyword is an optional query value: GET api/core/role/all?cmmKeyword=x passes
			// "x", and omitting it passes null. How the keyword narrows the list is decided by
			// GetAll in the service.
			var roles = _mapper.Map<List<ProRoleDTO>>(await _roleService.GetAll(cmmKeyword));
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ProRoleDTO>>(roles));
		}


		/// <summary>
		/// Get all roles - Full model
		/// </summary>
		/// <param name="cmmKeyword"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("all/full")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllFull([FromQuery] string cmmKeyword = null)
		{
			// This is the full-model listing. cmmKeyword is passed through to GetAllFull exactly
			// as it is in GetAll.
			var roles = _mapper.Map<List<ViewProRoleDTO>>(await _roleService.GetAllFull(cmmKeyword));
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProRoleDTO>>(roles));
		}

		/// <summary>
		/// Get all roles - Model with the base members
		/// </summary>
		/// <param name="cmmKeyword"></param>
		/// <returns></returns>
		[PrivateIdentifierFilter]
		[HttpGet("all/base")]
		[Produces("application/json")]
		[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProRoleBaseDTO>>), 200)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
		[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
		public async Task<ActionResult<object>> GetAllBase([FromQuery] string cmmKeyword = null)
		{
			// This is the base-model listing. The optional keyword goes to GetAllBase and each
			// item is mapped to ViewProRoleBaseDTO.
			var roles = _mapper.Map<List<ViewProRoleBaseDTO>>(await _roleService.GetAllBase(cmmKeyword));
			return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewProRoleBaseDTO>>(roles));
		}


	}
}
