using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Controleur de Programmations
/// </summary>
[Route("api/core/programming")]
[ApiController]
public class ProgrammingController(
    ILogger<ProgrammingController> logger,
    IMapper mapper,
    IProgrammingService programmingService) : ControllerBase
{
    /// <summary>
    /// Each injected dependency is checked once here, so a missing container registration fails
    /// while the controller is being built rather than on the first request that uses it. The
    /// logger is stored but no action shown here writes to it.
    /// </summary>
    private readonly ILogger<ProgrammingController> _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    private readonly IMapper _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

    /// <summary>
    /// Every action delegates to this service, which returns the entity in its standard, full or
    /// basic shape; the controller maps it and wraps it, and nothing more.
    /// </summary>
    private readonly IProgrammingService _programmingService =
        programmingService ?? throw new ArgumentNullException(nameof(programmingService));

    /// <summary>
    /// Recherche d'une programmation par identifiant
    /// </summary>
    /// <param name="id">Identifiant de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response> 
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtProgrammingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // The service result is passed to AutoMapper unchecked. Producing the documented 404 for
        // an unknown id is left to the service or the shared error handling, because this line
        // maps whatever comes back, including null.
        var result = _mapper.Map<OrtProgrammingDTO>(
            await _programmingService.GetById(id));
        // All twelve actions return through this helper, so the success envelope has one shape
        // across the endpoint group. A change to the envelope belongs in ResponseHelper rather
        // than in the individual actions.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une programmation complète par identifiant
    /// </summary>
    /// <param name="id">Identifiant de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response>
    /// <response code="400">Operation failed : Bad Request</response>
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtProgrammingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // The full view maps to ViewOrtProgrammingDTO. The mapping profile must define this pair,
        // otherwise AutoMapper throws at runtime and the client gets the documented 500 rather
        // than a compile error.
        var result = _mapper.Map<ViewOrtProgrammingDTO>(
            await _programmingService.GetFullById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une programmation basique par identifiant
    /// </summary>
    /// <param name="id">Identifiant de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response>
    /// <response code="400">Operation failed : Bad Request</response>
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtProgrammingBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The basic view maps to ViewOrtProgrammingBaseDTO. The route segment, the service call
        // and the target type must stay consistent, since the compiler does not tie "{id}/base" to
        // this type.
        var result = _mapper.Map<ViewOrtProgrammingBaseDTO>(
            await _programmingService.GetBaseById(id));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une ensemble de programmations par identifiants
    /// </summary>
    /// <param name="ids">Ensembles d'identifiants</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response>
    /// <response code="400">Operation failed : Bad Request</response>
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtProgrammingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The identifiers arrive as a JSON array in a POST body, so a long batch avoids URL length
        // limits. The list is passed through unchanged, which means duplicates, an empty array and
        // ids with no match are left for the service to handle.
        var result = _mapper.Map<List<OrtProgrammingDTO>>(
            await _programmingService.GetSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une complète à partir d'un ensemble de programmations par identifiants
    /// </summary>
    /// <param name="ids">Ensembles d'identifiants</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response>
    /// <response code="400">Operation failed : Bad Request</response>
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtProgrammingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // This is the batch version of GetFullById. The mapped list has as many entries as the
        // service returned, and that can be fewer than the number of ids sent.
        var result = _mapper.Map<List<ViewOrtProgrammingDTO>>(
            await _programmingService.GetFullSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une basique à partir d'un ensemble de programmations par identifiants
    /// </summary>
    /// <param name="ids">Ensembles d'identifiants</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response>
    /// <response code="400">Operation failed : Bad Request</response>
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpPost]
    [Route("get-set/id/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtProgrammingBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Mapping a list to List<ViewOrtProgrammingBaseDTO> depends on the same element mapping as
        // the single-item basic route, so one profile entry serves both.
        var result = _mapper.Map<List<ViewOrtProgrammingBaseDTO>>(
            await _programmingService.GetBaseSetByIds(ids));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une programmation par code
    /// </summary>
    /// <param name="code">Code de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response> 
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<OrtProgrammingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is a path segment, so it arrives URL-decoded and is never null when this route
        // matches. Whether the match ignores case is up to the service.
        var result = _mapper.Map<OrtProgrammingDTO>(
            await _programmingService.GetByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une programmation complete par code
    /// </summary>
    /// <param name="code">Code de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response> 
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtProgrammingDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // These routes sit under the fixed "code/" prefix, so a code value cannot collide with the
        // numeric "{id}" routes above, even a code made only of digits.
        var result = _mapper.Map<ViewOrtProgrammingDTO>(
            await _programmingService.GetFullByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche d'une programmation base par code
    /// </summary>
    /// <param name="code">Code de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="404">Operation failed : Not Found</response> 
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("code/{code}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewOrtProgrammingBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The "code/{code}/base" route only matches when "base" comes after a code segment. A code
        // whose value is the word "base" still reaches GetByCode through "code/base".
        var result = _mapper.Map<ViewOrtProgrammingBaseDTO>(
            await _programmingService.GetBaseByCode(code));
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche de toutes les programmations
    /// </summary>
    /// <param name="cmmKeyword">Mots clef a rechercher dans les libelle de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<OrtProgrammingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // The keyword is optional. When the query string omits it, the service receives null,
        // which the summary treats as a request for every programme. An empty "?cmmKeyword=" may
        // bind as null or as an empty string, so the service sees one or the other. Unlike the
        // lookup routes, no 404 is documented here, because a search with no hits returns an empty
        // list.
        var result = _mapper.Map<List<OrtProgrammingDTO>>(
            await _programmingService.GetAll(
                cmmKeyword));

        // The list is wrapped the same way as a single result, so clients read the data field
        // whether one programme or many come back.
        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche de toutes les programmations complètes
    /// </summary>
    /// <param name="cmmKeyword">Mots clef a rechercher dans les libelle de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtProgrammingDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // The full view runs the same keyword filter as GetAll. The only difference is the shape
        // of each element, so a filter change in the service should keep all three "all" routes
        // consistent.
        var result = _mapper.Map<List<ViewOrtProgrammingDTO>>(
            await _programmingService.GetAllFull(cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }

    /// <summary>
    /// Recherche de toutes les programmations basiques
    /// </summary>
    /// <param name="cmmKeyword">Mots clef a rechercher dans les libelle de la programmation</param>
    /// <returns>L'operation est-elle un succes</returns>
    /// <response code="200">Operation succeed</response>
    /// <response code="400">Operation failed : Bad Request</response> 
    /// <response code="500">Operation failed : Internal Server Error.#Pour en savoir plus, veuillez vous référerer au procéssus des codes d'erreurs de notre API</response>
    [PrivateIdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewOrtProgrammingBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // The basic view follows the same keyword contract, where null means no filter, so these
        // three routes differ only in the service call and the target DTO.
        var result = _mapper.Map<List<ViewOrtProgrammingBaseDTO>>(
            await _programmingService.GetAllBase(
                cmmKeyword));

        return Ok(ResponseHelper.SetSuccessResponseWithData(result));
    }
}
