/*
 * Serves catalog product records over HTTP by turning each request into one awaited call on the
 * injected CatalogProductService and returning what it gives back. Reads come in three shapes
 * (default, full and base), each available by one route id, by a list of ids posted in the body,
 * or for all records narrowed by optional query values. Writes insert, update or switch the active
 * flag, singly or for a whole list in one request. The controller holds no state besides its two
 * injected dependencies. It also builds no error response itself: the only responses written in
 * its actions are the success ones, and every other status listed in the response attributes is
 * declarative metadata for API descriptions. Every action carries IdentifierFilter, so that filter
 * runs before each action body.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Each action route is appended to this prefix, so GET api/database/catalog-product/5/full reaches
/// GetFullById with id 5. GET api/database/catalog-product/all/base?spName=x&amp;foreignValue=3
/// reaches GetAllBase with cmmKeyword left null. The set endpoints use POST only so that the id
/// list can travel in the body. [ApiController] turns failed model binding into an automatic 400
/// before the action body runs, for example a non-numeric id segment or a malformed JSON body.
/// </summary>
[Route("api/database/catalog-product")]
[ApiController]
public class CatalogProductController : ControllerBase
{
    /// <summary>
    /// Typed logger whose category is this controller; it is assigned once in the constructor and
    /// never replaced.
    /// </summary>
    private readonly ILogger<CatalogProductController> _logger;
    /// <summary>
    /// Declared as the concrete service class rather than an interface, so the container resolves
    /// it by that exact type, and that is the type that must be registered for construction to
    /// succeed. Every action awaits exactly one method on it and passes its inputs through
    /// unchanged, so validation and not-found handling do not happen in this class.
    /// </summary>
    private readonly CatalogProductService _catalogProductService;

    // Constructeur avec logging et injection des services nécessaires
    public CatalogProductController(
        ILogger<CatalogProductController> logger,
        CatalogProductService catalogProductService)
    {
        // The throw expression makes a missing logger fail when the controller is constructed, at
        // the first request that needs it, instead of surfacing later as a NullReferenceException.
        _logger =
            logger ??
            throw new ArgumentNullException(nameof(logger));

        // Same guard for the service. It matters more here because every action dereferences
        // _catalogProductService without a further null check and relies on this constructor
        // having rejected null.
        _catalogProductService =
            catalogProductService ??
            throw new ArgumentNullException(nameof(catalogProductService));
    }


    // ===================
    // <> GetById
    // ===================
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogProductFullObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetById(
        int id)
    {
        // Appel au service pour récupérer un catalogProduct
        var catalogProduct = await _catalogProductService
            .GetById(id);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProduct));
    }


    // ===================
    // <> GetFullById
    // ===================
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogProductObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullById(
        int id)
    {
        // Appel au service pour récupérer un catalogProduct
        var catalogProductFull = await _catalogProductService
            .GetFullById(id);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProductFull));
    }

    // ===================
    // <> GetBaseById
    // ===================
    [IdentifierFilter]
    [HttpGet]
    [Route("{id}/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewCatCatalogProductBaseObject>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseById(
        int id)
    {
        // Appel au service pour récupérer un catalogProduct
        var catalogProductBase = await _catalogProductService
            .GetBaseById(id);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProductBase));
    }


    // ===================
    // <Get> GetSetByIds
    // ===================
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetSetByIds(
        [FromBody] List<int> ids)
    {
        // Appel au service pour récupérer des catalogProducts
        var catalogProducts = await _catalogProductService
            .GetSetByIds(
                ids);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProducts));
    }

    // ===================
    // <Get> GetFullSetByIds
    // ===================
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetFullSetByIds(
        [FromBody] List<int> ids)
    {
        // Appel au service pour récupérer des catalogProducts
        var catalogProductFull = await _catalogProductService
            .GetFullSetByIds(ids);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProductFull));
    }


    // ===================
    // <Get> GetBaseSetByIds
    // ===================
    [IdentifierFilter]
    [HttpPost]
    [Route("get-set/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetBaseSetByIds(
        [FromBody] List<int> ids)
    {
        // Appel au service pour récupérer des catalogProducts
        var catalogProductBases = await _catalogProductService
            .GetBaseSetByIds(ids);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProductBases));
    }


    // ===================
    // <Get> GetAll
    // ===================
    [IdentifierFilter]
    [HttpGet]
    [Route("all")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductFullObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAll(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Appel au service pour récupérer des catalogProducts
        var catalogProducts = await _catalogProductService
            .GetAll(
                cmmKeyword,
                spName,
                foreignValue);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProducts));
    }

    // ===================
    // <Get> GetAllFull
    // ===================
    [IdentifierFilter]
    [HttpGet]
    [Route("all/full")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllFull(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Appel au service pour récupérer des catalogProducts
        var catalogProductFull = await _catalogProductService
            .GetAllFull(
                cmmKeyword,
                spName,
                foreignValue);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProductFull));
    }


    // ===================
    // <Get> GetAllBase
    // ===================
    [IdentifierFilter]
    [HttpGet]
    [Route("all/base")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewCatCatalogProductBaseObject>>), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> GetAllBase(
        [FromQuery] string? cmmKeyword = null,
        [FromQuery] string? spName = null,
        [FromQuery] int? foreignValue = null)
    {
        // Appel au service pour récupérer des catalogProducts
        var catalogProductBase = await _catalogProductService
            .GetAllBase(
                cmmKeyword,
                spName,
                foreignValue);

        // Retourne directement la réponse succès
        return Ok(
            ResponseHelper
                .SetSuccessResponseWithData(
                    catalogProductBase));
    }


    // ===================
    // <Post> Insert
    // ===================
    [IdentifierFilter]
    [HttpPost]
    [Route("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<ViewCatCatalogProductFullObject>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Insert(
           [FromBody] ViewCatCatalogProductFullObject catalogProduct)
    {
        // Insertion du catalogProduct

        var catalogProducts = await _catalogProductService.Insert(
            catalogProduct);

        // StatusCode is used with the Created enum converted to an int, and the same enum value is
        // passed to SetResponseWithData. This keeps the HTTP status (201) and the code inside the
        // response envelope in step; if one changes, change the other with it. Unlike the
        // Created() helper, this overload takes no URI, so no Location header is sent and the
        // client finds the new record only in the returned body. The envelope is built with
        // SetResponseWithData rather than the SetSuccessResponseWithData used by the reads, which
        // matches the BaseApiResponseWithData type declared for 201.
        return StatusCode(
            StatusCodeEnum.Created
                .ToInt(),
            ResponseHelper
                .SetResponseWithData(
                    StatusCodeEnum.Created,
                    catalogProducts));
    }


    // ===================
    // <Post> BulkInsert
    // ===================
    [IdentifierFilter]
    [HttpPost]
    [Route("insert/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<List<ViewCatCatalogProductFullObject>>), 201)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkInsert(
           [FromBody] List<ViewCatCatalogProductFullObject> catalogProducts)
    {
        // Insertion des catalogProducts

        var catalogProductsResult =
            await _catalogProductService.BulkInsert(
                catalogProducts);

        // The whole list returned by BulkInsert goes back in a single 201 envelope, using the same
        // status-and-code pairing as Insert. The result is kept in its own variable so the posted
        // list (catalogProducts) and the returned list stay distinct. The response has one status
        // for the entire request and no separate status per item.
        return StatusCode(
            StatusCodeEnum.Created.ToInt(),
            ResponseHelper
                .SetResponseWithData(
                    StatusCodeEnum.Created,
                    catalogProductsResult));
    }


    // ===================
    // <Put> Update
    // ===================
    [IdentifierFilter]
    [HttpPut]
    [Route("update")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> Update(
        [FromBody] ViewCatCatalogProductFullObject catalogProduct)
    {
        // Modification du catalogProduct

        await _catalogProductService.Update(
            catalogProduct);

        // 204 carries no body, so the client receives neither an envelope nor the updated object.
        // The 204 response attribute declares no type for that reason. A caller that needs the
        // stored state afterwards has to read it back through one of the GET endpoints.
        return NoContent();
    }

    // ===================
    // <Put> BulkUpdate
    // ===================
    [IdentifierFilter]
    [HttpPut]
    [Route("update/bulk")]
    [Produces("application/json")]
    [ProducesResponseType(204)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>> BulkUpdate(
        [FromBody] List<ViewCatCatalogProductFullObject> catalogProducts)
    {
        // Modification des catalogProducts

        await _catalogProductService.BulkUpdate(
            catalogProducts);

        // One 204 covers the whole posted list. Like Update, it returns no body and so reports
        // nothing per item. Any failure is left to the service call above, which runs before this
        // line.
        return NoContent();
    }


    // ===================
    // <Patch> SetActiveById
    // ===================
    [IdentifierFilter]
    [HttpPatch]
    [Route("{id}/active/{isActive}")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
    public async Task<ActionResult<object>>
            SetActiveById(
                    int id,
                    bool isActive)
    {
        // Mise à jour du isActive du catalogProduct

        await _catalogProductService
                .SetActiveById(
                        id,
                        isActive);

        // Unlike Update, this returns 200 with a success envelope that carries no data, matching
        // the BaseSuccessApiResponse declared for 200. Both values come from route segments. For
        // example, PATCH api/database/catalog-product/7/active/false passes id 7 and isActive
        // false. A segment that does not parse as a bool fails model binding, and under
        // [ApiController] that yields a 400 before the action runs.
        return Ok(
                    ResponseHelper
                        .SetSuccessResponse());
    }
}
