using CYDEVEX.Core.Utility.ActionFilters;using CYDEVEX.Core.Services.DAL.Interfaces;using CYDEVEX.Transverse.Models.Response.BaseApi;using AutoMapper;using CYDEVEX.Transverse.Models.DTOs;using CYDEVEX.Transverse.Helpers;using CYDEVEX.Transverse.Models.Objects;using Microsoft.AspNetCore.Mvc;using Microsoft.AspNetCore.Http;using Microsoft.Extensions.Logging;

namespace CYDEVEX.Core.Controllers{[Route("api/core/expense")][ApiController]public class ExpenseController:ControllerBase{private readonly ILogger<ExpenseController>_logger;private readonly IMapper _mapper;private readonly IExpenseService _expenseService;public ExpenseController(ILogger<ExpenseController>logger,IMapper mapper,IExpenseService expenseService){_logger=logger??throw new ArgumentNullException(nameof(logger));_mapper=mapper??throw new ArgumentNullException(nameof(mapper));_expenseService=expenseService??throw new ArgumentNullException(nameof(expenseService));}

/// <summary>
/// Gets a GasExpense by its ID
/// </summary>
[PrivateIdentifierFilter]
[HttpGet][Route("{id}")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasExpenseDTO>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetById(int id){var result=_mapper.Map<GasExpenseDTO>(await _expenseService.GetById(id));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a ViewGasExpense (full view) by ID
/// </summary>
[PrivateIdentifierFilter]
[HttpGet][Route("{id}/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasExpenseDTO>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetFullById(int id){var result=_mapper.Map<ViewGasExpenseDTO>(await _expenseService.GetFullById(id));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a ViewGasExpenseBase by its ID
/// </summary>
[PrivateIdentifierFilter]
[HttpGet][Route("{id}/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasExpenseBaseDTO>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetBaseById(int id){var result=_mapper.Map<ViewGasExpenseBaseDTO>(await _expenseService.GetBaseById(id));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a set of GasExpenses by their IDs
/// </summary>
[PrivateIdentifierFilter]
[HttpPost][Route("get-set/id")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasExpenseDTO>>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetSetByIds([FromBody]List<int> ids){var result=_mapper.Map<List<GasExpenseDTO>>(await _expenseService.GetSetByIds(ids));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a set of ViewGasExpenses by their IDs
/// </summary>
[PrivateIdentifierFilter]
[HttpPost][Route("get-set/id/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasExpenseDTO>>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetFullSetByIds([FromBody]List<int> ids){var result=_mapper.Map<List<ViewGasExpenseDTO>>(await _expenseService.GetFullSetByIds(ids));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a set of ViewGasExpenseBases by their IDs
/// </summary>
[PrivateIdentifierFilter]
[HttpPost][Route("get-set/id/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasExpenseBaseDTO>>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetBaseSetByIds([FromBody]List<int> ids){var result=_mapper.Map<List<ViewGasExpenseBaseDTO>>(await _expenseService.GetBaseSetByIds(ids));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a GasExpense by its code
/// </summary>
[PrivateIdentifierFilter]
[HttpGet][Route("code/{code}")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GasExpenseDTO>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetByCode(string code){var result=_mapper.Map<GasExpenseDTO>(await _expenseService.GetByCode(code));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a ViewGasExpense (full view) by its code
/// </summary>
[PrivateIdentifierFilter]
[HttpGet][Route("code/{code}/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasExpenseDTO>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetFullByCode(string code){var result=_mapper.Map<ViewGasExpenseDTO>(await _expenseService.GetFullByCode(code));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets a ViewGasExpenseBase by its code
/// </summary>
[PrivateIdentifierFilter]
[HttpGet][Route("code/{code}/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGasExpenseBaseDTO>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),404)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetBaseByCode(string code){var result=_mapper.Map<ViewGasExpenseBaseDTO>(await _expenseService.GetBaseByCode(code));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets all GasExpenses matching a search criteria.
/// </summary> 
[PrivateIdentifierFilter]
[HttpGet][Route("all")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GasExpenseDTO>>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetAll([FromQuery]string? cmmKeyword=null){var result=_mapper.Map<List<GasExpenseDTO>>(await _expenseService.GetAll(cmmKeyword: cmmKeyword));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets all GasExpenses (in full format) matching a search criteria.
/// </summary> 
[PrivateIdentifierFilter]
[HttpGet][Route("all/full")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasExpenseDTO>>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetAllFull([FromQuery]string? cmmKeyword=null){var result=_mapper.Map<List<ViewGasExpenseDTO>>(await _expenseService.GetAllFull(cmmKeyword: cmmKeyword));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

/// <summary>
/// Gets all GasExpenses (in base format) matching a search criteria.
/// </summary> 
[PrivateIdentifierFilter]
[HttpGet][Route("all/base")]
[Produces("application/json")]
[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGasExpenseBaseDTO>>),200)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),400)]
[ProducesResponseType(typeof(BaseBadRequestApiResponse),500)]
public async Task<ActionResult<object>>GetAllBase([FromQuery]string? cmmKeyword=null){var result=_mapper.Map<List<ViewGasExpenseBaseDTO>>(await _expenseService.GetAllBase(cmmKeyword: cmmKeyword));return Ok(ResponseHelper.SetSuccessResponseWithData(result));}

}}
