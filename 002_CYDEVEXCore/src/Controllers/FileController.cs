using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Core.Utility.ActionFilters;

namespace CYDEVEX.Core.Controllers
{
    /// <summary>
    /// Controller to manage file
    /// </summary>
    [Route("api/core/file")]
    [ApiController]
    public class FileController : ControllerBase
    {
        #region Variables / Constructors

        /// <summary>
        /// Injected but not written to by any action in this controller.
        /// </summary>
        private readonly ILogger<FileController> _logger;
        /// <summary>
        /// Converts the service results into the GenFileDTO, ViewGenFileDTO and ViewGenFileBaseDTO
        /// shapes that the routes advertise.
        /// </summary>
        private readonly IMapper _mapper;
        /// <summary>
        /// The single data source for all the plain, full and base lookups.
        /// </summary>
        private readonly IFileService _fileService;

        /// <summary>
        /// Constructor to initialize required objects
        /// </summary>
        public FileController(ILogger<FileController> logger, IMapper mapper, IFileService fileService)
        {
            // Failing in the constructor surfaces a broken dependency registration when the
            // controller is first created, instead of as a null dereference inside an action.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // All the actions map through this instance, so it must be present for any endpoint to
            // work.
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            // Every action awaits this service before mapping, so a missing service would fail
            // every route.
            _fileService = fileService ?? throw new ArgumentNullException(nameof(fileService));
        }

        #endregion

        #region -------------- CASE GET BY ID -------------

        

        /// <summary>
        /// Get gen_file by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFileDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // Because id is an int, a segment that cannot bind makes model state invalid, and
            // [ApiController] answers 400 before this body runs. Any non-200 outcome for a valid
            // id must come from the service or a filter, since this method only ever returns Ok.
            var dto = _mapper.Map<GenFileDTO>(await _fileService.GetById(id));
            // A null dto, from AutoMapper mapping a null source by default, is still wrapped and
            // returned with status 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        /// <summary>
        /// Get gen_file_ by id for full mode
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFileDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The "/full" route segment selects the full service call, and the result is mapped
            // into the ViewGenFileDTO shape.
            var dto = _mapper.Map<ViewGenFileDTO>(await _fileService.GetFullById(id));
            // The envelope type here must match the 200 response type declared above it, or the
            // generated API docs will be wrong.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        /// <summary>
        /// Get gen_file_ by id for base mode
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFileBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base variant maps into ViewGenFileBaseDTO, the lighter view of the same record.
            var dto = _mapper.Map<ViewGenFileBaseDTO>(await _fileService.GetBaseById(id));
            // Same envelope as the other id lookups, differing only in the data type it carries.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        #endregion

        #region -------------- CASE GET SET BY IDS -------------
        
    

        /// <summary>
        /// Get gen_file by id over ids values
        /// </summary>
        /// <param name="ids">the id list - Type integer</param>
        /// <returns>the list of object type gen_file </returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFileDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // With AutoMapper's default settings a null source collection maps to an empty list,
            // so this line never hands a null list to the envelope. The ids are passed to the
            // service as received, including any duplicates and ordering.
            var dto = _mapper.Map<List<GenFileDTO>>(await _fileService.GetSetByIds(ids));
            // Every set lookup answers 200 from here, even when none of the ids match.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    
            
    

        /// <summary>
        /// Get gen_file_ full values by id over ids values
        /// </summary>
        /// <param name="ids">the id list - Type integer</param>
        /// <returns>the list of object type gen_file </returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFileDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the JSON body, because a list does not fit cleanly into the route,
            // which is also why this lookup uses POST.
            var dto = _mapper.Map<List<ViewGenFileDTO>>(await _fileService.GetFullSetByIds(ids));
            // The list is wrapped as is, and each element is a ViewGenFileDTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    
            
    

        /// <summary>
        /// Get gen_file_ base values by id over ids values
        /// </summary>
        /// <param name="ids">the id list - Type integer</param>
        /// <returns>the list of object type gen_file </returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFileBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // The base set mirrors the full set, except that each element is mapped into the base
            // shape.
            var dto = _mapper.Map<List<ViewGenFileBaseDTO>>(await _fileService.GetBaseSetByIds(ids));
            // Returned with status 200 whatever the number of matches.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    
            
    

        #endregion

        #region -------------- CASE GET BY CODE -------------
    
    

        /// <summary>
        /// Get gen_file by code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenFileDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The literal "code" segment outranks the "{id}" parameter in routing precedence, so a
            // request to "code/full" lands here with code set to "full" rather than reaching
            // GetFullById with id "code".
            var dto = _mapper.Map<GenFileDTO>(await _fileService.GetByCode(code));
            // When the service yields null, AutoMapper's default maps it to a null dto, and the
            // envelope is still sent with status 200 from this line.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        /// <summary>
        /// Get gen_file_ by code for full mode
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFileDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // The code comes straight from the route segment and is passed through without
            // trimming or validation.
            var dto = _mapper.Map<ViewGenFileDTO>(await _fileService.GetFullByCode(code));
            // A missing record is still returned in a 200 envelope unless the service raises an
            // error.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        /// <summary>
        /// Get gen_file_ by code for base mode
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is null or invalid</response>
        /// <response code="404">not found</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenFileBaseDTO>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // The base variant of the code lookup maps into ViewGenFileBaseDTO.
            var dto = _mapper.Map<ViewGenFileBaseDTO>(await _fileService.GetBaseByCode(code));
            // Uses the same envelope shape as GetBaseById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        #endregion
        
        #region -------------- CASE GET ALL -------------

        

        /// <summary>
        /// Get all gen_file 
        /// </summary>
        /// <param name="cmmKeyword">The keyword for common searching (optional)</param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is invalid</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenFileDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery]string cmmKeyword = null)
        {
            // The literal "all" route takes precedence over "{id}", so "all", "all/full" and
            // "all/base" never reach the id lookups. A null cmmKeyword is passed through unchanged
            // when the query string omits it.
            var dto = _mapper.Map<List<GenFileDTO>>(await _fileService.GetAll(cmmKeyword));
            // An empty result still produces a 200 envelope, with an empty list as its data.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        /// <summary>
        /// Get all gen_file_ for full mode
        /// </summary>
        /// <param name="cmmKeyword">The keyword for common searching (optional)</param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is invalid</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFileDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery]string cmmKeyword = null)
        {
            // The keyword has the same meaning as in GetAll. Only the service call and the target
            // DTO change.
            var dto = _mapper.Map<List<ViewGenFileDTO>>(await _fileService.GetAllFull(cmmKeyword));
            // An empty list is returned when nothing matches.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        /// <summary>
        /// Get all gen_file_ for base mode
        /// </summary>
        /// <param name="cmmKeyword">The keyword for common searching (optional)</param>
        /// <returns></returns>
        /// <response code="200">If all goes well</response>
        /// <response code="400">If payload is invalid</response>
        /// <response code="500">internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenFileBaseDTO>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery]string cmmKeyword = null)
        {
            // The optional keyword is forwarded unchanged to the base query.
            var dto = _mapper.Map<List<ViewGenFileBaseDTO>>(await _fileService.GetAllBase(cmmKeyword));
            // The list of base DTOs is wrapped in the standard success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(dto));
        }
    

        #endregion

    }
}
