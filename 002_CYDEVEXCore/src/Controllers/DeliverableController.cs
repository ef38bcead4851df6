/*
 * Exposes read-only HTTP endpoints for deliverables under api/core/deliverable, each passing
 * route, body or query input straight to the injected deliverable service and turning the service
 * result into DTOs with AutoMapper. Every action follows the same three steps: await the service,
 * map the object or list to its DTO type, and wrap the DTO in the shared success envelope returned
 * with HTTP 200. The endpoints come in three detail levels (plain, full and base) and four lookup
 * styles: by numeric id, by a set of ids sent in a POST body, by code, and all records with an
 * optional keyword. The controller keeps no state between requests beyond the three injected
 * dependencies.
 */
using System;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Controllers;

/// <summary>
/// Literal route segments outrank parameters in ASP.NET Core routing, so GET
/// api/core/deliverable/all reaches GetAll and GET api/core/deliverable/code/X reaches GetByCode
/// rather than being read as an {id}.
/// </summary>
[Route("api/core/deliverable")]
[ApiController]
public class DeliverableController : ControllerBase
{
    private readonly ILogger<DeliverableController> _logger;
    /// <summary>
    /// Holds the mapping profiles that turn service objects such as ProDeliverableObject into their
    /// DTO counterparts. Every action depends on a map existing for its pair of types.
    /// </summary>
    private readonly IMapper _mapper;
    /// <summary>
    /// The only data source for this controller. Each action makes exactly one awaited call to it
    /// and adds no filtering of its own.
    /// </summary>
    private readonly IDeliverableService _deliverableService;

    public DeliverableController(ILogger<DeliverableController> logger, IMapper mapper,
        IDeliverableService deliverableService)
    {
        // These guards make a missing dependency fail when the controller is constructed, instead
        // of as a null reference inside a later request.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _deliverableService = deliverableService ?? throw new ArgumentNullException(nameof(deliverableService));
    }


    /// <summary>
    /// Obtener una entregable por su ID.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("{id}"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProDeliverableDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(int id)
    {
        // For an id that is not an integer, such as "abc", binding fails, and ApiController
        // returns 400 before this line runs. The literal false is passed on unchanged to the
        // service.
        ProDeliverableObject deliverable = await _deliverableService.GetById(id, false);
        // Produces the plain DTO. The full and base endpoints below use their own view types
        // instead.
        ProDeliverableDTO deliverableDTO = _mapper.Map<ProDeliverableDTO>(deliverable);
        // SetSuccessResponseWithData wraps the DTO in the envelope declared as
        // BaseSuccessApiResponseWithData for status 200.
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTO));
    }


    /// <summary>
    /// Obtener una entregable completa por su ID.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("{id}/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(int id)
    {
        // Reached by GET api/core/deliverable/7/full, which binds id = 7. It uses the view object
        // that carries the related data.
        ViewProDeliverableObject deliverables = await _deliverableService.GetFullById(id, false);
        // The mapper needs a ViewProDeliverableObject to ViewProDeliverableDTO map here, separate
        // from the plain map used by GetById.
        ViewProDeliverableDTO deliverableDTOs = _mapper.Map<ViewProDeliverableDTO>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }

    /// <summary>
    /// Obtener una entregable basica [Id,Code,Description] por su ID.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("{id}/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(int id)
    {
        // The base variant returns only Id, Code and Description, so callers who need just those
        // fields receive a smaller payload.
        ViewProDeliverableBaseObject deliverable = await _deliverableService.GetBaseById(id, false);
        ViewProDeliverableBaseDTO deliverableDTOs = _mapper.Map<ViewProDeliverableBaseDTO>(deliverable);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }

    /// <summary>
    /// Obtener conjunto de entregables enviando un rango de IDs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost, Route("get-set/id"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProDeliverableDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
    {
        // The ids come from the JSON body, for example [3, 8, 8], and reach the service exactly as
        // sent. Any removal of duplicates, check on count or choice of ordering rests with the
        // service.
        List<ProDeliverableObject> deliverables = await _deliverableService.GetSetByIds(ids);
        // Mapping to List<ProDeliverableDTO> maps each element in turn, so the response list
        // follows the order of the list the service returned.
        List<ProDeliverableDTO> deliverableDTOs = _mapper.Map<List<ProDeliverableDTO>>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }



    /// <summary>
    /// Obtener conjunto de entregables completos por enviando un rango de IDs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost, Route("get-set/id/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
    {
        // Has the same body contract as GetSetByIds, but asks the service for full view objects.
        List<ViewProDeliverableObject> deliverables = await _deliverableService.GetFullSetByIds(ids);
        // Maps each view object using the same per-item map as the single GetFullById action.
        List<ViewProDeliverableDTO> deliverableDTOs = _mapper.Map<List<ViewProDeliverableDTO>>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }

    /// <summary>
    /// Obtener conjunto de entregables basicos [Id,Code,Description] enviando un rango de IDs.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpPost, Route("get-set/id/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
    {
        // Base variant of the set lookup, returning Id, Code and Description for each deliverable.
        List<ViewProDeliverableBaseObject> deliverables = await _deliverableService.GetBaseSetByIds(ids);
        // Each element is mapped with the same map that GetBaseById uses.
        List<ViewProDeliverableBaseDTO> deliverableDTOs = _mapper.Map<List<ViewProDeliverableBaseDTO>>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }


    /// <summary>
    /// Obtener una entregable por su CODE.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("code/{code}"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ProDeliverableDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetByCode(string code)
    {
        // The code is taken as the raw route segment after code/, for example "D-01" from GET
        // api/core/deliverable/code/D-01. The controller does not trim it or change its case.
        ProDeliverableObject deliverable = await _deliverableService.GetByCode(code, false);
        // The by-code actions share their DTO types with the by-id actions, so callers receive the
        // same shape whichever key they use.
        ProDeliverableDTO deliverableDTO = _mapper.Map<ProDeliverableDTO>(deliverable);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTO));
    }

    /// <summary>
    /// Obtener una entregable por su CODE con todas sus relaciones.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("code/{code}/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullByCode(string code)
    {
        // The full variant by code, mirroring GetFullById but keyed on code.
        ViewProDeliverableObject deliverables = await _deliverableService.GetFullByCode(code, false);
        ViewProDeliverableDTO deliverableDTOs = _mapper.Map<ViewProDeliverableDTO>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }

    /// <summary>
    /// Obtener una entregable basica [Id,Code,Description] por su CODE.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("code/{code}/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewProDeliverableBaseDTO>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseByCode(string code)
    {
        // The base variant by code, mirroring GetBaseById.
        ViewProDeliverableBaseObject deliverable = await _deliverableService.GetBaseByCode(code, false);
        ViewProDeliverableBaseDTO deliverableDTOs = _mapper.Map<ViewProDeliverableBaseDTO>(deliverable);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }


    /// <summary>
    /// Obtener todas las entregables.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("all"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ProDeliverableDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
    {
        // cmmKeyword is null when the query string leaves it out. For GET
        // api/core/deliverable/all?cmmKeyword=abc the service receives "abc". Any filtering it
        // causes happens inside the service.
        List<ProDeliverableObject> deliverables = await _deliverableService.GetAll(cmmKeyword);
        // Maps the whole list in one call. The envelope therefore holds a list, possibly an empty
        // one, rather than a single object.
        List<ProDeliverableDTO> deliverableDTOs = _mapper.Map<List<ProDeliverableDTO>>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }

    /// <summary>
    /// Obtener todas las entregables completas.
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("all/full"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, but asks the service for full view objects.
        List<ViewProDeliverableObject> deliverables = await _deliverableService.GetAllFull(cmmKeyword);
        List<ViewProDeliverableDTO> deliverableDTOs = _mapper.Map<List<ViewProDeliverableDTO>>(deliverables);
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }

    /// <summary>
    /// Obtener todas las entregables basicas [Id,Code,Description].
    /// </summary>
    [PrivateIdentifierFilter]
    [HttpGet, Route("all/base"), Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewProDeliverableBaseDTO>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, but returns only the base fields for each deliverable.
        List<ViewProDeliverableBaseObject> deliverables = await _deliverableService.GetAllBase(cmmKeyword);
        List<ViewProDeliverableBaseDTO> deliverableDTOs = _mapper.Map<List<ViewProDeliverableBaseDTO>>(deliverables);
        // Like every other action here, this returns Ok, so the error statuses declared in the
        // attributes come from outside this method body.
        return Ok(ResponseHelper.SetSuccessResponseWithData(deliverableDTOs));
    }


}
