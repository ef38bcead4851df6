using System;
using System.Collections.Generic;
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// CycleHorometerController
    /// </summary>
    /// <remarks>
    /// Available actions:
    ///  - Get by Id
    ///  - Get base by Id
    ///  - Get by code
    ///  - Get base by code
    ///  - Get All
    ///  - Get base All
    /// </remarks>
    [Route("api/core/cycle-horometer")]
    [ApiController]
    public class CycleHorometerController : ControllerBase
    {
        /// <summary>
        /// All three are assigned once in the constructor and never replaced, so each request
        /// reuses the same instances the container supplied.
        /// </summary>
        private readonly ILogger<CycleHorometerController> _logger;
        private readonly IMapper _mapper;
        private readonly ICycleHorometerService _cycleHorometerService;

        /// <summary>
        /// CycleHorometerController contructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        /// <param name="cycleHorometerService"></param>
        public CycleHorometerController(
            ILogger<CycleHorometerController> logger,
            IMapper mapper,
            ICycleHorometerService cycleHorometerService
        )
        {
            // Each dependency is checked here, so a wiring mistake fails when the controller is
            // created rather than on the first request that uses the missing service.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _cycleHorometerService =
                cycleHorometerService
                ?? throw new ArgumentNullException(nameof(cycleHorometerService));
        }

        #region Get

        /// <summary>
        /// <b>[ASYNC]</b> - Gets cycle horometer by its ID
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// {
        /// "id" : [input.int]
        /// }
        /// </remarks>
        /// <param name="id">cycle horometer id</param>
        /// <returns>cycle horometer model</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquCycleHorometerDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // nullable is passed as false, so a missing record is answered as not found. The entity is then mapped to the DTO, so only the mapped fields reach the
            // response.
            EquCycleHorometerDTO obj =
                _mapper.Map<EquCycleHorometerDTO>(
                    await _cycleHorometerService.GetById(id, nullable: false)
                );

            // Every action wraps its result in the same success envelope. A client reads the
            // payload from the envelope's data, never from the bare body. The declared return type
            // is object, so Swagger learns the real shape only from the ProducesResponseType
            // attributes above.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the  full cycle horometer by its ID
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// {
        /// "id" : [input.int]
        /// }
        /// </remarks>
        /// <param name="id">cycle horometer id</param>
        /// <returns>cycle horometer model</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // This uses the same lookup as GetById, but the full view is requested and mapped to
            // ViewEquCycleHorometerDTO. If that DTO changes, the 200 type declared above must
            // change with it.
            ViewEquCycleHorometerDTO obj =
                _mapper.Map<ViewEquCycleHorometerDTO>(
                    await _cycleHorometerService.GetFullById(id, nullable: false)
                );

            // The envelope shape is the same here as in GetById; only the payload type differs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the base cycle horometer by its ID
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// {
        /// "id" : [input.int]
        /// }
        /// </remarks>
        /// <param name="id">cycle horometer id</param>
        /// <returns>cycle horometer model</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base form uses its own service call and DTO. Mapping a full result into the base
            // DTO here would still compile but would read from a different source.
            ViewEquCycleHorometerBaseDTO obj =
                _mapper.Map<ViewEquCycleHorometerBaseDTO>(
                    await _cycleHorometerService.GetBaseById(id, nullable: false)
                );

            // The envelope wraps the base DTO the same way.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        #endregion

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the identified set of cycle horomter
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// [
        ///     [input.id]
        /// ]
        /// </remarks>
        /// <param name="ids">list of ids</param>
        /// <returns>cycle horomter models collection</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquCycleHorometerDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body, which is why this lookup is a POST rather than a
            // GET. The list is handed to the service as received. Duplicates, order and ids that
            // do not exist are left to the service to handle. No tracking flag is passed on this
            // call, unlike the single lookups.
            List<EquCycleHorometerDTO> obj =
                _mapper.Map<List<EquCycleHorometerDTO>>(
                    await _cycleHorometerService.GetSetByIds(ids)
                );

            // The list is wrapped whole. An empty result still goes through the success path shown
            // here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the full identified set of cycle horomter
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// [
        ///     [input.id]
        /// ]
        /// </remarks>
        /// <param name="ids">list of ids</param>
        /// <returns>cycle horomter models collection</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup for the full view. It takes the same body shape as
            // get-set/id, and only the route suffix and the DTO differ.
            List<ViewEquCycleHorometerDTO> obj =
                _mapper.Map<List<ViewEquCycleHorometerDTO>>(
                    await _cycleHorometerService.GetFullSetByIds(ids)
                );

            // The envelope wraps the list of full DTOs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the base identified set of cycle horomter
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// [
        ///     [input.id]
        /// ]
        /// </remarks>
        /// <param name="ids">list of ids</param>
        /// <returns>cycle horomter models collection</returns>
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the set lookup for the base view. It follows the same rules as the other set
            // lookups.
            List<ViewEquCycleHorometerBaseDTO> obj =
                _mapper.Map<List<ViewEquCycleHorometerBaseDTO>>(
                    await _cycleHorometerService.GetBaseSetByIds(ids)
                );

            // The envelope wraps the list of base DTOs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets cycle horomter set by their code
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// {
        /// "code" : [input.string]
        /// }
        /// </remarks>
        /// <param name="code">cycle horomter code</param>
        /// <returns>cycle horomter model</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquCycleHorometerDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment after "code/". This keeps code lookups
            // apart from the "{id}" routes, which have a single segment. The code is passed to the
            // service unchanged, with tracking left on.
            EquCycleHorometerDTO obj =
                _mapper.Map<EquCycleHorometerDTO>(
                    await _cycleHorometerService.GetByCode(code, nullable: false)
                );

            // The envelope is the same as in the id lookups.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the full cycle horometer by code
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// {
        /// "code" : [input.string]
        /// }
        /// </remarks>
        /// <param name="code">cycle horomter code</param>
        /// <returns>cycle horomter model</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the full view looked up by code. It reads the same route value as GetByCode.
            ViewEquCycleHorometerDTO obj =
                _mapper.Map<ViewEquCycleHorometerDTO>(
                    await _cycleHorometerService.GetFullByCode(code, nullable: false)
                );

            // The envelope wraps the full DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// <b>[ASYNC]</b> - Gets the base cycle horometer set by their code
        /// </summary>
        /// <remarks>
        /// Body parameter must be transmitted as follow:
        /// {
        /// "code" : [input.string]
        /// }
        /// </remarks>
        /// <param name="code">cycle horomter code</param>
        /// <returns>cycle horomter model</returns>
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquCycleHorometerBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base view looked up by code.
            ViewEquCycleHorometerBaseDTO obj =
                _mapper.Map<ViewEquCycleHorometerBaseDTO>(
                    await _cycleHorometerService.GetBaseByCode(code, nullable: false)
                );

            // The envelope wraps the base DTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(obj));
        }

        /// <summary>
        /// Gets all the cycle horometer objects
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns>collection of cycle horometer objects</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquCycleHorometerDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll(
            [FromQuery] string cmmKeyword = null
        )
        {
            // Routing prefers the literal "all" segment over the "{id}" parameter, so this route
            // is never taken as an id lookup. cmmKeyword defaults to null when the query string
            // omits it. How the service treats null or empty as a filter is up to the service.
            List<EquCycleHorometerDTO> objs =
                _mapper.Map<List<EquCycleHorometerDTO>>(
                    await _cycleHorometerService.GetAll(cmmKeyword)
                );

            // No 404 type is declared for this route, so a result with no records still comes back
            // as a 200 with an empty list.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objs));
        }

        /// <summary>
        /// Gets the full all cycle horometer objects
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns>collection of full cycle horometer objects</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull(
            [FromQuery] string cmmKeyword = null
        )
        {
            // The same keyword rule applies here, and the result is the full view of every match.
            List<ViewEquCycleHorometerDTO> objs =
                _mapper.Map<List<ViewEquCycleHorometerDTO>>(
                    await _cycleHorometerService.GetAllFull(cmmKeyword)
                );

            // The envelope wraps the list of full DTOs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objs));
        }

        /// <summary>
        /// Gets all base cycle horometer objects
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns>collection of base cycle horometer objects</returns>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquCycleHorometerBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase(
            [FromQuery] string cmmKeyword = null
        )
        {
            // The same keyword rule applies here, and the result is the base view of every match.
            List<ViewEquCycleHorometerBaseDTO> objs =
                _mapper.Map<List<ViewEquCycleHorometerBaseDTO>>(
                    await _cycleHorometerService.GetAllBase(cmmKeyword)
                );

            // The envelope wraps the list of base DTOs.
            return Ok(ResponseHelper.SetSuccessResponseWithData(objs));
        }
    }
}
