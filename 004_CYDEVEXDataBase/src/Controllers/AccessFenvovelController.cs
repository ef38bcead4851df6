using Microsoft.AspNetCore.Mvc;

using GenAccessFenvovelObject = CYDEVEX.Transverse.Models.Objects.GenAccessFenvovelObject;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.DataBase.Services.Implementations;
using ViewGenAccessFenvovelObject = CYDEVEX.Transverse.Models.Objects.ViewGenAccessFenvovelObject;
using ViewGenAccessFenvovelBaseObject = CYDEVEX.Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Controllers;

/// <summary>
/// Literal segments such as "all", "code", "insert" and "get-set" take precedence over the "{id}"
/// parameter in ASP.NET Core routing, so "all" is never bound as an id. Keep new literal routes
/// distinct from the parameterised ones.
/// </summary>
[Route("api/database/access-fenvovel")]
[ApiController]
public class AccessFenvovelController : ControllerBase
{
	#region Attributs

	private readonly ILogger<AccessFenvovelController> _logger;
	private readonly AccessFenvovelService _accessFenvovelService;

	#endregion

	#region Constructeurs

	/// <summary>
	/// Both dependencies come from the DI container. The guards make a missing registration fail
	/// when the controller is constructed, not on first use.
	/// </summary>
	public AccessFenvovelController(ILogger<AccessFenvovelController> logger, AccessFenvovelService accessFenvovelService)
	{
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_accessFenvovelService = accessFenvovelService ?? throw new ArgumentNullException(nameof(accessFenvovelService));
	}

	#endregion

	#region Méthodes 

	#region GetById

	/// <summary>
	/// Cette methode permet de recuperer un objet accessFenvovel base sur son id
	/// </summary>
	/// <param name="id">L'objet recherché</param>
	/// <returns>AccessFenvovel</returns>
	[IdentifierFilter]
	[HttpGet("{id}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenAccessFenvovelObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetById(int id)
	{
        // This action only ever returns 200 wrapping whatever the service returns. The declared
        // 404, 400 and 500 codes are not produced by this method body.
        var accessFenvovel = await _accessFenvovelService.GetById(id);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovel));
	}

	/// <summary>
	/// Cette methode permet de recuperer un objet accessFenvovel full base sur son id
	/// </summary>
	/// <param name="id">L'objet recherché</param>
	/// <returns>Access Fenvovel full</returns>
	[IdentifierFilter]
	[HttpGet("{id}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetFullById(int id)
	{
        // This is the same lookup as GetById, returning the full view shape.
        var accessFenvovel = await _accessFenvovelService.GetFullById(id);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovel));
	}

	/// <summary>
	/// Cette methode permet de recuperer un objet accessFenvovel base base sur son id
	/// </summary>
	/// <param name="id">L'objet recherché</param>
	/// <returns>Access Fenvovel base</returns>
	[IdentifierFilter]
	[HttpGet("{id}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelBaseObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetBaseById(int id)
	{
        // This is the same lookup as GetById, returning the base view shape declared in
        // ProducesResponseType.
        var accessFenvovel = await _accessFenvovelService.GetBaseById(id);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovel));
	}

	#endregion

	#region GetSetByIds

	/// <summary>
	/// Cette methode permet de recupérer une liste d'objet accessFenvovel base sur leur id
	/// </summary>
	/// <param name="ids">Liste d'id</param>
	/// <returns>Liste objet AccessFenvovel</returns>
	[IdentifierFilter]
	[HttpPost("get-set")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenAccessFenvovelObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetSetByIds([FromBody] List<int> ids)
	{
        // The ids travel in a POST body instead of the query string, so long lists are not limited
        // by URL length. The list is passed to the service as received: empty, duplicate or null
        // content is not checked here.
        var accessFenvovels = await _accessFenvovelService.GetSetByIds(ids);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovels));
	}

	/// <summary>
	/// Cette methode permet de récuper une liste d'objet accessFenvovel full base sur une liste d'id
	/// </summary>
	/// <param name="ids">Listes d' ids</param>
	/// <returns>Liste access fenvovel full</returns>
	[IdentifierFilter]
	[HttpPost("get-set/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetFullSetByIds([FromBody] List<int> ids)
	{
        // This is the same as GetSetByIds but returns the full view shape for each id.
        var accessFenvovels = await _accessFenvovelService.GetFullSetByIds(ids);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovels));
	}

	/// <summary>
	/// Cette méthode permet de recupérer une liste d'access Fenvovel base base sur une liste d'ids
	/// </summary>
	/// <param name="ids">Liste d'ids</param>
	/// <returns>liste accessFenvovel base</returns>
	[IdentifierFilter]
	[HttpPost("get-set/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelBaseObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetBaseSetByIds([FromBody] List<int> ids)
	{
        // This is the same as GetSetByIds but returns the base view shape for each id.
        var accessFenvovels = await _accessFenvovelService.GetBaseSetByIds(ids);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovels));
	}

	#endregion

	#region GetByCode

	/// <summary>
	/// Cette methode permet de recuperer un objet accessFenvovel base sur son code 
	/// </summary>
	/// <param name="code">L'objet recherché</param>
	/// <returns>AccessFenvovel</returns>
	[IdentifierFilter]
	[HttpGet("code/{code}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GenAccessFenvovelObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetByCode(string code)
	{
        // Code lookup mirrors GetById but keys on the string route segment. An empty segment does
        // not match this template at all.
        var accessFenvovel = await _accessFenvovelService.GetByCode(code);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovel));
	}

	/// <summary>
	/// Cette methode permet de recuperer un objet accessFenvovel full base sur son code 
	/// </summary>
	/// <param name="code">L'objet recherché</param>
	/// <returns>Access Fenvovel full</returns>
	[IdentifierFilter]
	[HttpGet("code/{code}/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetFullByCode(string code)
	{
        // This is the same as GetByCode, returning the full view shape.
        var accessFenvovel = await _accessFenvovelService.GetFullByCode(code);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovel));
	}

	/// <summary>
	/// Cette methode permet de recuperer un objet accessFenvovel base base sur son code 
	/// </summary>
	/// <param name="code">L'objet recherché</param>
	/// <returns>Access Fenvovel base</returns>
	[IdentifierFilter]
	[HttpGet("code/{code}/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewGenAccessFenvovelBaseObject>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetBaseByCode(string code)
    {
        // This is the same as GetByCode, returning the base view shape.
        var accessFenvovel = await _accessFenvovelService.GetBaseByCode(code);
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovel));
	}

	#endregion

	#region GetAll

	/// <summary>
	/// Cette methode permet de recuperer une liste d'objet accessFenvovel base 
	/// </summary>
	/// <param name="cmmKeyword">Le keyword pour connaitre le type de liste qu'on doit recuperer</param>
	/// <param name="spName">Nom de la procedure stockée</param>
	/// <param name="foreignValue">La valeur de la foreign key</param>
	/// <returns>Liste objet AccessFenvovel</returns>
	[IdentifierFilter]
	[HttpGet("all")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GenAccessFenvovelObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
        // All three filters are optional and are forwarded unchanged, null included. This action
        // applies no defaulting or combination rules of its own.
        var accessFenvovels = await _accessFenvovelService.GetAll(cmmKeyword, spName, foreignValue);	
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovels));
	}

	/// <summary>
	/// Cette methode permet de recuperer une liste d'objet accessFenvovel full 
	/// </summary>
	/// <param name="cmmKeyword">Le keyword pour connaitre le type de liste qu'on doit recuperer</param>
	/// <param name="spName">Nom de la procedure stockée</param>
	/// <param name="foreignValue">La valeur de la foreign key</param>
	/// <returns>Liste objet Access Fenvovel full</returns>
	[IdentifierFilter]
	[HttpGet("all/full")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
        // This takes the same filter contract as GetAll, and only the returned shape differs.
        var accessFenvovels = await _accessFenvovelService.GetAllFull(cmmKeyword, spName, foreignValue);	
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovels));
	}

	/// <summary>
	/// Cette methode permet de recuperer une liste d'objet access fenvovel base
	/// </summary>
	/// <param name="cmmKeyword">Le keyword pour connaitre le type de liste qu'on doit recuperer</param>
	/// <param name="spName">Nom de la procedure stockée</param>
	/// <param name="foreignValue">La valeur de la foreign key</param>
	/// <returns>Liste objet Access Fenvovel base</returns>
	[IdentifierFilter]
	[HttpGet("all/base")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewGenAccessFenvovelBaseObject>>), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
	{
        // This takes the same filter contract as GetAll, returning the base shape.
        var accessFenvovels = await _accessFenvovelService.GetAllBase(cmmKeyword, spName, foreignValue);	
		return Ok(ResponseHelper.SetSuccessResponseWithData(accessFenvovels));
	}

	#endregion

	#region Insert

	/// <summary>
	/// Cette methode permet de crée un objet access Fenvovel
	/// </summary>
	/// <param name="accessFenvovel">L'objet à inserer</param>
	/// <returns>AccessFenvovel inseré</returns>
	[IdentifierFilter]
	[HttpPost("insert")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseApiResponseWithData<GenAccessFenvovelObject>), 201)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> Insert([FromBody] GenAccessFenvovelObject accessFenvovel)
	{
        // The status code is set twice and must stay in sync. StatusCode sets the HTTP status, and
        // StatusCodeEnum.Created sets the status carried inside the JSON envelope.
        var insertedAccessFenvovel = await _accessFenvovelService.Insert(accessFenvovel);
		return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, insertedAccessFenvovel));
	}

	/// <summary>
	/// Cette methode permet d'insérer des objets access Fenvovel en même temps
	/// </summary>
	/// <param name="accessSamms">La liste d'objet à insérer</param>
	/// <returns>Liste objet inseré</returns>
	[IdentifierFilter]
	[HttpPost("insert/bulk")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseApiResponseWithData<List<GenAccessFenvovelObject>>), 201)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> BulkInsert([FromBody] List<GenAccessFenvovelObject> accessSamms)
    {
        // The whole list is handed to the service in one call. Whether a partial failure inserts
        // some items is decided there, not here.
        var accessFenvovelList = await _accessFenvovelService.BulkInsert(accessSamms);
		return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, accessFenvovelList));
	}

	#endregion

	#region Update

	/// <summary>
	/// Cette methode permet de modiffier un objet accessFenvovel 
	/// </summary>
	/// <param name="accessFenvovel">L'objet à modiffier</param>
	[IdentifierFilter]
	[HttpPut("update")]
	[Produces("application/json")]
	[ProducesResponseType(204)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> Update([FromBody] GenAccessFenvovelObject accessFenvovel)
	{
        // Success returns 204 with no body, unlike SetActiveById, which returns 200 with a success
        // envelope. Clients must not expect JSON on a successful update.
        await _accessFenvovelService.Update(accessFenvovel);
		return NoContent();
	}
		
	/// <summary>
	/// Cette methode permet de modifier une liste d'objet accessFenvovel
	/// </summary>
	/// <param name="accessSamms">La liste à modifier</param>
	[IdentifierFilter]
	[HttpPut("update/bulk")]
	[Produces("application/json")]
	[ProducesResponseType(204)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> BulkUpdate([FromBody] List<GenAccessFenvovelObject> accessSamms)
	{
        // Like Update, success returns 204 with no body.
        await _accessFenvovelService.BulkUpdate(accessSamms);
		return NoContent();
	}

	#endregion

	#region Set Active By ...

	/// <summary>
	/// Cette methode permet de changer le IsActive de l'objet accessFenvovel base sur son ID
	/// </summary>
	[IdentifierFilter]
	[HttpPatch("{id}/active/{isActive}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> SetActiveById(int id, bool isActive)
	{
        // PATCH toggles only the active flag, so the caller does not need to send the full object
        // as it would for the PUT update.
        await _accessFenvovelService.SetActiveById(id, isActive);
		return Ok(ResponseHelper.SetSuccessResponse());
	}

	/// <summary>
	/// Cette methode permet de changer le IsActive de l'objet accessFenvovel base sur son Code
	/// </summary>
	[IdentifierFilter]
	[HttpPatch("code/{code}/active/{isActive}")]
	[Produces("application/json")]
	[ProducesResponseType(typeof(BaseSuccessApiResponse), 200)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
	[ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
	public async Task<ActionResult<dynamic>> SetActiveByCode(string code, bool isActive)
	{
        // Unlike the "{id}" routes, the code is a free string taken from the route segment. It is
        // forwarded without trimming or case changes.
        await _accessFenvovelService.SetActiveByCode(code, isActive);
		return Ok(ResponseHelper.SetSuccessResponse());
	}
	#endregion
	#endregion

}
