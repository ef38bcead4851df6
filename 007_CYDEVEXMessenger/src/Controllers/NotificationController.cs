/*
 * Exposes three HTTP endpoints under api/messenger/notification that pass each request straight to
 * the injected notification service and wrap the outcome in the shared ResponseHelper envelope.
 * Insert answers 201 with no data, while the other two actions answer 200 with the service's
 * result as data. Insert carries the public identifier filter and the other two the private one.
 * The controller holds no state beyond its two injected dependencies.
 */
using CYDEVEX.Messenger.Services.Interfaces;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Messenger.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.Messenger.Controllers;

[Route("api/messenger/notification")]
[ApiController]
public class NotificationController : ControllerBase
{
    private readonly ILogger<NotificationController> _logger;
    private readonly INotificationService _notificationService;

    public NotificationController(
        ILogger<NotificationController> logger,
        INotificationService notificationService
    )
    {
        // Throwing at construction makes a missing registration fail when the controller is built,
        // rather than as a NullReferenceException inside an action.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _notificationService =
            notificationService ?? throw new ArgumentNullException(nameof(notificationService));
    }

    [PublicIdentifierFilter]
    [HttpPost("insert")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status201Created)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> Insert([FromBody] InsertRequest request)
    {
        // The service returns nothing here, and any exception it throws leaves the action, so the
        // 201 is sent only after the insert completes.
        await _notificationService.Insert(request);
        return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponse(StatusCodeEnum.Created));
    }

    [PrivateIdentifierFilter]
    [HttpGet("get-all-my-notificationes")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseApiResponseWithData<GetAllMyNotificationesResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status401Unauthorized)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> GetAllMyNotificationes()
    {
        var res = await _notificationService.GetAllMyNotificationes();
        // The service result becomes the data field of the standard envelope, paired with the OK
        // status code.
        return Ok(ResponseHelper.SetResponseWithData(StatusCodeEnum.OK, res));
    }

    [PrivateIdentifierFilter]
    [HttpPost("execute-action")]
    [Produces("application/json")]
    [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ExecuteActionResponse>), StatusCodes.Status200OK)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
    [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
    public async Task<ActionResult<object>> ExecuteAction([FromBody] ExecuteActionRequest request)
    {
        // The request body goes to the service unchanged, and its result is wrapped the same way
        // as in the listing action.
        var res = await _notificationService.ExecuteAction(request);
        return Ok(ResponseHelper.SetResponseWithData(StatusCodeEnum.OK, res));
    }
}
