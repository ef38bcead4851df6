using AutoMapper;

using Microsoft.AspNetCore.Mvc;

using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Read-only controller under api/core/record-request. Every action has the same shape: it asks
    /// the record request service for entities, maps them to one of three transfer shapes with
    /// AutoMapper, and wraps the result in the shared success envelope. Standard uses
    /// SegRecordRequestDTO, full uses ViewSegRecordRequestDTO and base uses
    /// ViewSegRecordRequestBaseDTO. A new detail level needs a service method, a mapping profile
    /// entry and a matching ProducesResponseType so the Swagger contract stays accurate.
    /// </summary>
    [Route("api/core/record-request")]
    [ApiController]
    public class RecordRequestController : ControllerBase
    {
        private readonly ILogger<RecordRequestController> _logger;
        private readonly IMapper _mapper;

        private readonly IRecordRequestService _recordRequestService;


        /// <summary>
        /// All three dependencies are required. A missing registration fails here at construction
        /// time rather than later with a null reference inside an action.
        /// </summary>
        public RecordRequestController(ILogger<RecordRequestController> logger, IMapper mapper,
        IRecordRequestService recordRequestService)
     


        {

            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The second semicolon is an empty statement and has no effect.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper)); ;
            _recordRequestService = recordRequestService ?? throw new ArgumentNullException(nameof(recordRequestService));
        }



        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitud de registro correspondiente al identificador ingresado.
        ///  
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Respuesta con Solicitud de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetRecordRequest/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<SegRecordRequestDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Nothing here checks whether the service found a record. A 404 has to come from the
            // service or from the filters and middleware around it, as the response attributes
            // declare. If the service returns null instead, AutoMapper maps it to null and the
            // client gets 200 with empty data.
            SegRecordRequestDTO response = _mapper.Map<SegRecordRequestDTO>(await _recordRequestService.GetById(id));
            // Always returns 200 with the mapped object inside the standard success envelope.
            // Callers depend on that envelope shape on every read endpoint.
            return Ok(ResponseHelper.SetSuccessResponseWithData<SegRecordRequestDTO>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitud de registro correspondiente al identificador ingresado.
        ///  
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Respuesta con Solicitud de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetFullRecordRequest/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSegRecordRequestDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full variant uses the same lookup key as GetById but a different service call
            // and DTO. The service method and the target type must change together, or AutoMapper
            // throws at runtime when it has no map for the pair.
            ViewSegRecordRequestDTO response = _mapper.Map<ViewSegRecordRequestDTO>(await _recordRequestService.GetFullById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegRecordRequestDTO>(response));
        }
        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitud de registro correspondiente al identificador ingresado.
        ///  
        /// </summary>
        /// <param name="id"></param>
        /// <returns>Respuesta con Solicitud de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetBaseRecordRequest/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSegRecordRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant pairs GetBaseById with ViewSegRecordRequestBaseDTO. Mixing up the
            // detail levels would surface only at runtime, as a missing-map error or as a response
            // with fields silently left unset.
            ViewSegRecordRequestBaseDTO response = _mapper.Map<ViewSegRecordRequestBaseDTO>(await _recordRequestService.GetBaseById(id));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegRecordRequestBaseDTO>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitudes de registro asociadas a los identificadores ingresados (Reutilizado en FR #6 FR #23 FR #24).
        ///  
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>Respuesta con Solicitudes de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetSetOfRecordRequestByID/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<SegRecordRequestDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This is a POST only because the identifier set travels in the body. It still reads
            // and changes nothing. An empty list goes straight to the service. Duplicates and the
            // order of the result are whatever GetSetByIds produces, and AutoMapper maps a
            // collection to a list with one element per source item, keeping their order.
            List<SegRecordRequestDTO> response = _mapper.Map<List<SegRecordRequestDTO>>(await _recordRequestService.GetSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SegRecordRequestDTO>>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitudes de registro asociadas a los identificadores ingresados (Reutilizado en FR #6 FR #23 FR #24).
        ///  
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>Respuesta con Solicitudes de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetFullSetOfRecordRequestByID/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSegRecordRequestDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Same set lookup at full detail. The list is mapped element by element, so the result
            // has one full DTO per entity the service returns, which is not necessarily one per
            // requested id.
            List<ViewSegRecordRequestDTO> response = _mapper.Map<List<ViewSegRecordRequestDTO>>(await _recordRequestService.GetFullSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegRecordRequestDTO>>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitudes de registro asociadas a los identificadores ingresados (Reutilizado en FR #6 FR #23 FR #24).
        ///  
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>Respuesta con Solicitudes de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetBaseSetOfRecordRequestByID/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpPost("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSegRecordRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Same set lookup at base detail. These three set endpoints are reused by other
            // requirements, so changing the route or the body shape affects more than this one
            // feature.
            List<ViewSegRecordRequestBaseDTO> response = _mapper.Map<List<ViewSegRecordRequestBaseDTO>>(await _recordRequestService.GetBaseSetByIds(ids));
            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegRecordRequestBaseDTO>>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitud de registro correspondiente al código de solicitud de registro ingresado.
        ///  
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Respuesta con Solicitud de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetRecordRequestByCode/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<SegRecordRequestDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code arrives as a route segment, so it can never be empty here; an empty segment
            // would not match this route. Matching rules such as case and trimming are left
            // entirely to GetByCode.
            SegRecordRequestDTO response = _mapper.Map<SegRecordRequestDTO>(await _recordRequestService.GetByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<SegRecordRequestDTO>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitud de registro correspondiente al código de solicitud de registro ingresado.
        ///  
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Respuesta con Solicitud de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetFullRecordRequestByCode/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSegRecordRequestDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full detail by code. The code/ prefix keeps these routes apart from the {id} routes,
            // so a numeric-looking code is never bound to the integer id actions.
            ViewSegRecordRequestDTO response = _mapper.Map<ViewSegRecordRequestDTO>(await _recordRequestService.GetFullByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegRecordRequestDTO>(response));
        }
        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna la solicitud de registro correspondiente al código de solicitud de registro ingresado.
        ///  
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Respuesta con Solicitud de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetBaseRecordRequestByCode/post/*"/>  
        [PrivateIdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<ViewSegRecordRequestBaseDTO>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        { 
            // Base detail by code. It follows the same pairing rule as the other base endpoints:
            // the service call and the target DTO change together.
            ViewSegRecordRequestBaseDTO response = _mapper.Map<ViewSegRecordRequestBaseDTO>(await _recordRequestService.GetBaseByCode(code));
            return Ok(ResponseHelper.SetSuccessResponseWithData<ViewSegRecordRequestBaseDTO>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna todas las solicitudes de registro registradas.
        ///  
        /// </summary>
        /// <returns> Respuesta con Solicitudes de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetAllRecordRequest/post/*"/>
        [PrivateIdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<SegRecordRequestDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // cmmKeyword is optional and is passed through as is, including null when the query
            // parameter is absent. What an absent or empty keyword filters on is decided by the
            // service. No 404 is declared for this endpoint, so an empty match is expected to come
            // back as 200 with an empty list.
            List<SegRecordRequestDTO> response = _mapper.Map<List<SegRecordRequestDTO>>(await _recordRequestService.GetAll(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<SegRecordRequestDTO>>(response));
        }

        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna todas las solicitudes de registro registradas.
        ///  
        /// </summary>
        /// <returns> Respuesta con Solicitudes de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetAllFullRecordRequest/post/*"/>
        [PrivateIdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSegRecordRequestDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // Full-detail listing with the same pass-through keyword. The whole result is mapped
            // in one call, so every returned entity is loaded and converted here without paging.
            List<ViewSegRecordRequestDTO> response = _mapper.Map<List<ViewSegRecordRequestDTO>>(await _recordRequestService.GetAllFull(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegRecordRequestDTO>>(response));
        }
        /// <summary>
        ///  FR #5 Solicitud de registro de DEAVA
        ///  
        ///  Retorna todas las solicitudes de registro registradas.
        ///  
        /// </summary>
        /// <returns> Respuesta con Solicitudes de registro de DEAVA.</returns>
        /// <include file="./Documentation/RecordRequest/GetRecordRequest.xml" path="GetAllBaseRecordRequest/post/*"/>
        [PrivateIdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseSuccessApiResponseWithData<List<ViewSegRecordRequestBaseDTO>>), 200)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(Transverse.Models.Response.BaseApi.BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // Base-detail listing. The literal route "all" sits alongside "{id}" on the same
            // controller. The route constraint makes the literal segment win, so /all never
            // reaches GetById.
            List<ViewSegRecordRequestBaseDTO> response = _mapper.Map<List<ViewSegRecordRequestBaseDTO>>(await _recordRequestService.GetAllBase(cmmKeyword));

            return Ok(ResponseHelper.SetSuccessResponseWithData<List<ViewSegRecordRequestBaseDTO>>(response));
        }






    }
}
