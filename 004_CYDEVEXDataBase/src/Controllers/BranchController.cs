using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Controlador de la Entidad Branch (Terceros)
    /// </summary>
    [Route("api/database/branch")]
    [ApiController]
    public class BranchController : ControllerBase
    {
        /// <summary>
        /// Campo que almacena la referencia al logger ILogger
        /// </summary>
        private readonly ILogger<BranchController> _logger;

        /// <summary>
        /// Campo que almacena la referencia a la Service de la entidad Branch
        /// </summary>
        private readonly BranchService _branchService;

        /// <summary>
        /// The constructor takes the concrete BranchService, not the interface from the imported
        /// Interfaces namespace, so the container must register BranchService itself or this
        /// controller cannot be activated.
        /// </summary>
        public BranchController(
            ILogger<BranchController> logger,
            BranchService branchService)
        {
            // Fails at construction, not on the first request, when the controller is built by
            // hand or in a test without a logger.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Same early failure for the service; every action below calls it without a null
            // check.
            _branchService = branchService ?? throw new ArgumentNullException(nameof(branchService));
        }

        // *GetById
        /// <summary>
        /// Consulta un objeto de la entidad por su id, en caso de que no exista el objeto devuelve una excepcion
        /// </summary>
        /// <response code="200">Objeto encontrado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The {id} segment has no route constraint. A non-integer value fails model binding,
            // and [ApiController] then answers 400 before this line runs. No exception is caught
            // here, so whatever the service throws for an unknown id leaves this action unchanged.
            var terBranchObject = await _branchService.GetById(id);

            // Only a successful lookup reaches this line, so a 200 always carries data built from
            // the service result.
            return Ok(ResponseHelper.SetSuccessResponseWithData(terBranchObject));
        }

        // *GetFullById

        /// <summary>
        /// Consulta un objeto de la entidad por su id con todos sus elementos relacionados, en caso de que no exista el objeto devuelve una excepcion
        /// </summary>
        /// <response code="200">Objeto encontrado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // Same binding and exception rules as GetById. Only the shape of the returned object
            // differs: the view with all related records.
            var viewTerBranchObject = await _branchService.GetFullById(id);

            // Wrapped with the same helper as the plain view so clients read every variant from
            // one envelope.
            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerBranchObject));
        }


        // *GetBaseById

        /// <summary>
        /// Consulta un objeto de la entidad por su id con las relaciones principales, en caso de que no exista el objeto devuelve una excepcion
        /// </summary>
        /// <response code="200">Objeto encontrado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // The base view sits between the plain object and the full view. The id rules match
            // GetById.
            var viewTerBranchBaseObject = await _branchService.GetBaseById(id);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerBranchBaseObject));
        }


        // *GetSetByIds

        /// <summary>
        /// Consulta un listado de objetos por ids
        /// </summary>
        /// <response code="200">Objetos encontrados</response>
        /// <response code="404">No se encontraron los objetos</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This is POST rather than GET only because the id list travels in the body. The list
            // is passed to the service as received, duplicates and empty list included.
            var response = await _branchService.GetSetByIds(ids);

            // Returns whatever list the service produced; this layer does not compare its count
            // with the ids requested.
            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        // *GetFullSetByIds

        /// <summary>
        /// Consulta un listado de objetos por ids con toda la información relacionada
        /// </summary>
        /// <response code="200">Objetos encontrados</response>
        /// <response code="404">No se encontraron los objetos</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // Full-detail variant of GetSetByIds with the same body and pass-through rules.
            var response = await _branchService.GetFullSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        // *GetBaseSetByIds

        /// <summary>
        /// Consulta un listado de objetos por ids con toda la información base
        /// </summary>
        /// <response code="200">Objetos encontrados</response>
        /// <response code="404">No se encontraron los objetos</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // Base variant of GetSetByIds with the same body and pass-through rules.
            var response = await _branchService.GetBaseSetByIds(ids);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }


        // *GetByCode

        /// <summary>
        /// Consulta un elemento por su codigo principal
        /// </summary>
        /// <response code="200">Objeto encontrado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TerBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The code comes from the route segment as a string and reaches the service untrimmed
            // and unchecked. As with the id lookups, nothing is caught here.
            var terBranchObject = await _branchService.GetByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(terBranchObject));
        }

        // *GetFullByCode

        /// <summary>
        /// Consulta un elemento por su codigo principal con toda la información relacionada
        /// </summary>
        /// <response code="200">Objeto encontrado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Full-detail lookup by code. Input and exception handling match GetByCode.
            var viewTerBranchObject = await _branchService.GetFullByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerBranchObject));
        }

        // *GetBaseByCode

        /// <summary>
        /// Consulta un elemento por su codigo principal con las relaciones principales
        /// </summary>
        /// <response code="200">Objeto encontrado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewTerBranchBaseObject>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // Base lookup by code. Input and exception handling match GetByCode.
            var viewTerBranchBaseObject = await _branchService.GetBaseByCode(code);

            return Ok(ResponseHelper.SetSuccessResponseWithData(viewTerBranchBaseObject));
        }

        // *GetAll

        /// <summary>
        /// Consulta todos los registros de la tabla
        /// </summary>
        /// <response code="200">Objetos encontrados</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TerBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. Each one left out reaches the service
            // as null, and how null filters narrow the result is decided there.
            var terBranchObjects = await _branchService.GetAll(cmmKeyword, spName, foreignValue);

            // No 404 is documented for listing, so a filter matching nothing still goes through
            // this success path.
            return Ok(ResponseHelper.SetSuccessResponseWithData(terBranchObjects));
        }

        // *GetAllFull
        /// <summary>
        /// Consulta todos los registros de la tabla con todos los registros relacionados
        /// </summary>
        /// <response code="200">Objetos encontrados</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, forwarded unchanged.
            var response = await _branchService.GetAllFull(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        // *GetAllBase
        /// <summary>
        /// Consulta todos los registros de la tabla con los registros base
        /// </summary>
        /// <response code="200">Objetos encontrados</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpGet]
        [Route("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewTerBranchBaseObject>>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // Same optional filters as GetAll, forwarded unchanged.
            var response = await _branchService.GetAllBase(cmmKeyword, spName, foreignValue);

            return Ok(ResponseHelper.SetSuccessResponseWithData(response));
        }

        // *Insert
        /// <summary>
        /// Guarda un objeto
        /// </summary>
        /// <response code="201">Objeto guardado</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TerBranchObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Insert([FromBody] TerBranchObject branch)
        {
            // The body is bound by [ApiController], so malformed JSON or a binding failure returns
            // 400 before the service is called.
            var saveObject = await _branchService.Insert(branch);

            // The documented 201 holds only while StatusCodeEnum.Created casts to 201. The same
            // enum value goes into the body, so status line and body stay in step.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, saveObject));
        }

        // *BulkInsert
        /// <summary>
        /// Guarda un set de objetos
        /// </summary>
        /// <response code="201">Objetos guardados</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPost]
        [Route("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<TerBranchObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<TerBranchObject> branchs)
        {
            // The whole list goes to the service in one call. Whether one bad item stops the rest
            // is decided there, not here.
            var insertedBranches = await _branchService.BulkInsert(branchs);

            // The response carries the saved objects as the service returned them, under the same
            // create code as a single insert.
            return StatusCode((int)StatusCodeEnum.Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, insertedBranches));
        }

        // *Update
        /// <summary>
        /// Actualiza un objeto
        /// </summary>
        /// <response code="204">Objeto actualizado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> Update([FromBody] TerBranchObject branch)
        {
            // The entity to change is identified from inside the body, since the route carries no
            // id.
            await _branchService.Update(branch);

            // A 204 has no body, so callers get nothing back and must read again to see stored
            // values.
            return NoContent();
        }


        // *BulkUpdate
        /// <summary>
        /// Actualiza un set de objetos
        /// </summary>
        /// <response code="204">Objetos actualizados</response>
        /// <response code="404">No se encontraron los objetos</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
        [IdentifierFilter]
        [HttpPut]
        [Route("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<TerBranchObject> branchs)
        {
            // The list goes to the service in one call, with no per-item handling at this layer.
            await _branchService.BulkUpdate(branchs);

            // Like Update, returns no body on success.
            return NoContent();
        }

        // *SetActiveById
        /// <summary>
        /// Cambia el estado a el objeto, por su id
        /// </summary>
        /// <response code="200">Objeto actualizado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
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
            // {isActive} binds as a bool, so only values that parse as a bool reach this line;
            // anything else gets a 400 from model binding.
            await _branchService.SetActiveById(id, isActive);

            // Unlike Update, this returns 200 with a body that has no data, matching the
            // BaseSuccessApiResponse type declared above.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        // *SetActiveByCode
        /// <summary>
        /// Cambia el estado a el objeto, por su codigo
        /// </summary>
        /// <response code="200">Objeto actualizado</response>
        /// <response code="404">No se encontro el objeto</response>
        /// <response code="400">Bad request Error</response>
        /// <response code="500">Internal Server Error</response>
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
            // The code and the bool come from route segments, with the same binding rules as
            // SetActiveById.
            await _branchService.SetActiveByCode(code, isActive);

            // Same data-less 200 response as SetActiveById.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
