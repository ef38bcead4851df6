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
    /// API Controller for handling type service-related operations.
    /// </summary>
    [Route("api/core/type-service")]
    [ApiController]
    public class TypeServiceController : ControllerBase
    {
        /// <summary>
        /// Kept alongside the other injected dependencies so all three are checked once in the
        /// constructor.
        /// </summary>
        private readonly ILogger<TypeServiceController> _logger; // Stocker le logger pour l'utiliser ultérieurement
        private readonly IMapper _mapper;
        private readonly ITypeServiceService _typeServiceService;

        /// <summary>
        /// Constructor for TypeServiceController.
        /// </summary>
        /// <param name="logger">The logger instance used for logging.</param>
        /// <param name="mapper">The mapper instance used for mapping objects.</param>
        /// <param name="typeServiceService">A new instance of the Type Service Service class responsible for data access.</param>
        /// <exception cref="ArgumentNullException">Thrown if the assigned arguments are null.</exception>
        public TypeServiceController(ILogger<TypeServiceController> logger, IMapper mapper, ITypeServiceService typeServiceService)
        {
            // Each dependency is checked here so a missing registration fails when the controller
            // is built, not partway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _typeServiceService = typeServiceService ?? throw new ArgumentNullException(nameof(typeServiceService));
        }

        #region ---------------------------- GETTER METHODS ---------------------------------------

        /// <summary>
        /// Retrieves a type service by its ID.
        /// </summary>
        /// <remarks>
        /// <h4>Note</h4>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a specific id</item>
        ///     <item>You want to control access and submission of a type service's ID</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="id">The ID of the type service.</param>
        /// <returns>The <see cref="GenTypeServiceDTO"/> with the specified ID.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeServiceDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The second argument is false in every single-record lookup in this controller. Its
            // meaning is defined by the service, so keep it the same across the plain, full and
            // base variants unless all three are meant to change together.
            var typeService = _mapper.Map<GenTypeServiceDTO>(await _typeServiceService.GetById(id, false));

            // Every success path wraps its payload with ResponseHelper, so the body matches the
            // BaseSuccessApiResponseWithData type declared for Swagger. The action returns
            // ActionResult of object, so that declaration is the only place the payload type is
            // recorded.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeService));
        }

        /// <summary>
        /// Retrieves a type service by its ID with their links.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a specific id</item>
        ///     <item>You want to control access and submission of a type service id</item>
        ///     <item>You need to display the route and file paths of a type service</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The result of this endpoint has a statistical field
        /// <list type="std">
        ///     <item>You must make sure to have stats permissions in your token to see it</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="id">The ID of the type service.</param>
        /// <returns>The <see cref="ViewGenTypeServiceDTO"/> with the specified ID and their links.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The full variant goes through its own service call rather than remapping the plain
            // record, because the full shape includes the type service's links. The doc comment
            // says a statistical field in this shape depends on the caller's token, so the output
            // can differ between callers for the same id.
            var typeService = _mapper.Map<ViewGenTypeServiceDTO>(await _typeServiceService.GetFullById(id, false));

            // This is wrapped the same way as the plain lookup, so clients read the data from the
            // same envelope whichever variant they call.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeService));
        }

        /// <summary>
        /// Retrieves base request body of a type service by its ID.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a specific id</item>
        ///     <item>You want to control access and submission of a type service id</item>
        ///     <item>You need the base request body of a type service</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The response is the same as the minimum endpoints expects
        /// <list type="std">
        ///     <item>You must make sure your type model is well create before submit the response to complete datas</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="id">The ID of the type service.</param>
        /// <returns>The <see cref="ViewGenTypeServiceBaseDTO"/> with the specified ID base request body.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base shape is described as the minimum body other endpoints expect. Changing the
            // mapping to ViewGenTypeServiceBaseDTO changes what callers may send back to those
            // endpoints, not only what this endpoint returns.
            var typeService = _mapper.Map<ViewGenTypeServiceBaseDTO>(await _typeServiceService.GetBaseById(id, false));

            // Keeping the same envelope here lets clients unwrap the base body exactly as they
            // unwrap the other shapes.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typeService));
        }

        /// <summary>
        /// Retrieves type services by their IDs.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on several ids</item>
        ///     <item>You want to control access and submission of a list of type service ids</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="ids">An array of IDs for the type services.</param>
        /// <returns>The <see cref="ResponseApi.List"/> of <see cref="GenTypeServiceDTO"/> with the specified IDs.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeServiceDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // The ids come from the request body as given. Order, duplicates and an empty list are
            // passed straight through to the service. Any filtering or deduplication happens
            // there, not here. Because of ApiController, a body that cannot be read as a list of
            // integers gets a 400 before this line runs.
            var typesServices = _mapper.Map<List<GenTypeServiceDTO>>(await _typeServiceService.GetSetByIds(ids));

            // The list is wrapped as a single payload, so an empty list still comes back as a 200
            // with an empty data array.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves type services by their IDs with their links.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a several type services ids</item>
        ///     <item>You want to control access and submission of a list of type service ids</item>
        ///     <item>You need to display the route and file paths of a type service</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The result of this endpoint has a statistical field
        /// <list type="std">
        ///     <item>You must make sure to have stats permissions in your token to see it</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="ids">An array of IDs for the type services.</param>
        /// <returns>The <see cref="ResponseApi.List"/> of <see cref="ViewGenTypeServiceDTO"/> with the specified IDs and their links.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // This uses the same id list as the plain set lookup, but it calls the service's full
            // set method so each item carries its links. Per the doc comment, the statistical
            // field depends on the caller's token permissions.
            var typesServices = _mapper.Map<List<ViewGenTypeServiceDTO>>(await _typeServiceService.GetFullSetByIds(ids));

            // The envelope is the same as the plain set lookup. Only the element type differs, as
            // declared in ProducesResponseType.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves base request body of type services by their IDs.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a several type services ids</item>
        ///     <item>You want to control access and submission of a list of type service ids</item>
        ///     <item>You need the base request body of multiple type services</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The response is the same as the minimum endpoints expects
        /// <list type="std">
        ///     <item>You must make sure your type model is well create before submit the response to complete datas</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="ids">An array of IDs for the type services.</param>
        /// <returns>The <see cref="ResponseApi.List"/> of <see cref="ViewGenTypeServiceBaseDTO"/> with the specified IDs base request body.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpPost]
        [Route("get-set/id/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Each element is mapped to the base shape. If callers rely on a one-to-one match
            // between the requested ids and the returned items, that correspondence is decided by
            // GetBaseSetByIds, not by this mapping.
            var typesServices = _mapper.Map<List<ViewGenTypeServiceBaseDTO>>(await _typeServiceService.GetBaseSetByIds(ids));

            // The envelope is the same as the other set lookups, and its element type is
            // ViewGenTypeServiceBaseDTO.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves type service by their code.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a specific code</item>
        ///     <item>You want to control access and submission of a type service code</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The code must match exactly the case
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="code">The code for the type service.</param>
        /// <returns>The <see cref="GenTypeServiceDTO"/> with the specified code.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenTypeServiceDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code is taken from the route segment without trimming or case folding. The doc
            // comment requires an exact case match, so any normalisation added here would change
            // which records are found.
            var typesServices = _mapper.Map<GenTypeServiceDTO>(await _typeServiceService.GetByCode(code, false));

            // This is wrapped like the id-based lookups, so lookups by code and by id share one
            // response contract.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves type service by their code with their links.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a specific code</item>
        ///     <item>You want to control access and submission of a type service code</item>
        ///     <item>You need to display the route and file paths of a type service</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The code must match exactly the case
        /// The result of this endpoint has a statistical field
        /// <list type="std">
        ///     <item>You must make sure to have stats permissions in your token to see it</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="code">The code for the type service.</param>
        /// <returns>The <see cref="ViewGenTypeServiceDTO"/> with the specified code and their links.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // This is the code-based counterpart of GetFullById. It keeps the same false argument
            // and the same links-bearing shape, so both routes return matching data for the same
            // record.
            var typesServices = _mapper.Map<ViewGenTypeServiceDTO>(await _typeServiceService.GetFullByCode(code, false));

            // The envelope matches GetFullById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves base request body of a type service by its code.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to search and list results based on a specific code</item>
        ///     <item>You want to control access and submission of a type service code</item>
        ///     <item>You need the base request body of a type service</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The code must match exactly the case
        /// The response is the same as the minimum endpoints expects
        /// <list type="std">
        ///     <item>You must make sure your type model is well create before submit the response to complete datas</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <param name="code">The code for the type service.</param>
        /// <returns>The <see cref="ViewGenTypeServiceBaseDTO"/> with the specified code base request body.</returns>
        /// <response code="200">Success</response>
        /// <response code="404">Not Found</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenTypeServiceBaseDTO>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the code-based counterpart of GetBaseById and returns the minimum request
            // body for the matched type service.
            var typesServices = _mapper.Map<ViewGenTypeServiceBaseDTO>(await _typeServiceService.GetBaseByCode(code, false));

            // The envelope matches GetBaseById.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves all type services.
        /// </summary>
        /// <remarks>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <returns>All <see cref="ResponseApi.List"/> of <see cref="GenTypeServiceDTO"/>.</returns>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenTypeServiceDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null)
        {
            // The keyword is optional. When the query string leaves it out it stays null and is
            // passed to the service as null. The literal route "all" is chosen over the "{id}"
            // template for the path "all", because ASP.NET Core routing ranks literal segments
            // ahead of parameters.
            var typesServices = _mapper.Map<List<GenTypeServiceDTO>>(await _typeServiceService.GetAll(cmmKeyword));

            // A keyword that matches nothing still produces a 200 with an empty list, since no 404
            // path is declared for this route.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves all type service with their links.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to get all full datas</item>
        ///     <item>You need to display the route and file paths of a type service</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The result of this endpoint has a statistical field
        /// <list type="std">
        ///     <item>You must make sure to have stats permissions in your token to see it</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <returns>All <see cref="ResponseApi.List"/> of <see cref="ViewGenTypeServiceDTO"/> with their links.</returns>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null)
        {
            // The route "all/full" also wins over "{id}/full" because its first segment is a
            // literal. The same optional keyword is forwarded to the full listing.
            var typesServices = _mapper.Map<List<ViewGenTypeServiceDTO>>(await _typeServiceService.GetAllFull(cmmKeyword));

            // Like GetAll, this route declares no 404, so an empty result is returned inside the
            // success envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        /// <summary>
        /// Retrieves all type services base request body.
        /// </summary>
        /// <remarks>
        /// This endpoint must be called when:
        /// <list type="std">
        ///     <item>You want to all type base model array</item>
        /// </list>
        /// <h4>Constraint</h4>
        /// The response is the same as the minimum endpoints expects
        /// <list type="std">
        ///     <item>You must make sure your type model is well create before submit the response to complete datas</item>
        /// </list>
        /// <br/>
        /// <h4>Status and access</h4>
        /// <list type="std">
        ///     <item>Requires status 1 or 3</item>
        ///     <item>You need to be logged in to access this endpoint</item>
        /// </list>
        /// </remarks>
        /// <returns>All used by minimum expects <see cref="ResponseApi.List"/> of <see cref="ViewGenTypeServiceBaseDTO"/>.</returns>
        /// <response code="200">Success</response>
        /// <response code="400">Bad Request</response>
        /// <response code="500">Internal server error</response>
        [PrivateIdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenTypeServiceBaseDTO>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null)
        {
            // The keyword rules from GetAll apply here too. The result is a list of base request
            // bodies, one per type service the service returns.
            var typesServices = _mapper.Map<List<ViewGenTypeServiceBaseDTO>>(await _typeServiceService.GetAllBase(cmmKeyword));

            // Like the other listings, this route has no 404 path, so an empty result still comes
            // back as a 200.
            return Ok(ResponseHelper.SetSuccessResponseWithData(typesServices));
        }

        #endregion ---------------------------- GETTER METHODS ---------------------------------------
    }
}
