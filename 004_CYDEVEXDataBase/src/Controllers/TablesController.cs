/*
 * Serves table records over HTTP under api/database/tables. Each action binds its inputs from the
 * route, the query string or the body, awaits one matching TablesService call and wraps the result
 * for the client. Reads return 200 with data wrapped by ResponseHelper.SetSuccessResponseWithData,
 * Insert returns 201, Update returns 204 with no body, and the cmm-configuration patch returns 200
 * with an envelope that carries no data. Every action is marked with IdentifierFilter. The
 * controller keeps no state beyond its two injected dependencies, so its actions can be called in
 * any order.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Services.Implementations;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYDEVEX.DataBase.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.DataBase.Controllers
{
    /// <summary>
    /// Under [ApiController], binding failures such as a non-numeric id, an unreadable body or an
    /// empty request body return 400 automatically before the action body runs.
    /// </summary>
    [Route("api/database/tables")]
    [ApiController]
    public class TablesController : ControllerBase
    {
        private readonly ILogger<TablesController> _logger;
        private readonly TablesService _tablesService;

        /// <summary>
        /// Both dependencies come from dependency injection. TablesService is requested as a
        /// concrete class, so the container must register that class itself. A null for either one
        /// throws ArgumentNullException here, which lets the actions use the fields without checks.
        /// </summary>
        public TablesController(
            ILogger<TablesController> logger,
            TablesService tablesService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _tablesService =
                tablesService ?? throw new ArgumentNullException(nameof(tablesService));
        }

        /// <summary>
        /// {id} has no route constraint, but literal templates take precedence, so GET .../all
        /// reaches GetAll and GET .../name/x reaches GetByName instead of binding those segments to
        /// id.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TablesObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            TablesObject tablesObject = await _tablesService.GetById(id);
            // The service result is wrapped unchanged. This method only builds the 200 reply, so
            // none of the other declared statuses comes from its body.
            return Ok(ResponseHelper.SetSuccessResponseWithData(tablesObject));
        }

        /// <summary>
        /// Uses POST so the id list can travel in the body. For example, a body of [3, 7] binds to
        /// a two-element list that is handed to the service unchanged, and [] binds to an empty
        /// list that still reaches the service.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TablesObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            List<TablesObject> tablesObjects = await _tablesService.GetSetByIds(ids);
            return Ok(ResponseHelper.SetSuccessResponseWithData(tablesObjects));
        }

        [IdentifierFilter]
        [HttpGet]
        [Route("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TablesObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll()
        {
            // Takes no input and returns the service's whole list in one response, with no paging
            // at this level.
            List<TablesObject> tablesObjects = await _tablesService.GetAll();
            return Ok(ResponseHelper.SetSuccessResponseWithData(tablesObjects));
        }

        [IdentifierFilter]
        [HttpPost]
        [Route("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<TablesObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] TablesObject tables)
        {
            TablesObject tablesObject = await _tablesService.Insert(tables);
            // Answers 201 through StatusCode rather than a Created helper, so no Location header
            // is set. The body carries the object returned by the service, not the posted one, and
            // its code is set explicitly to StatusCodeEnum.Created.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, tablesObject));
        }

        [IdentifierFilter]
        [HttpPut]
        [Route("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] TablesObject tables)
        {
            // The service call is awaited before NoContent, so a failure inside it surfaces
            // instead of a 204. The record to update is identified inside the body object, not by
            // the route.
            await _tablesService.Update(tables);
            return NoContent();
        }

        /// <summary>
        /// The literal name/ prefix keeps this single-segment name apart from the {id} template,
        /// and routing URL-decodes the segment before it is bound.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("name/{name}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<TablesObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByName(string name)
        {
            TablesObject tablesObject = await _tablesService.GetByName(name);
            return Ok(ResponseHelper.SetSuccessResponseWithData(tablesObject));
        }

        /// <summary>
        /// A POST like get-set: the name list travels in the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("get-set/names")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<TablesObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByNames([FromBody] List<string> names)
        {
            // Keyed by name but otherwise the same as GetSetByIds. Unlike that action, it declares
            // no 404 response type.
            List<TablesObject> tablesObjects = await _tablesService.GetSetByNames(names);
            return Ok(ResponseHelper.SetSuccessResponseWithData(tablesObjects));
        }

        /// <summary>
        /// Touches only the cmm configuration of the table whose id is in the route. The route id
        /// and the body are passed to the service separately, so the body needs no id of its own.
        /// </summary>
        [IdentifierFilter]
        [HttpPatch]
        [Route("{id}/cmm-configuration")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> UpdateCmmConfiguration(int id, [FromBody] UpdateCmmConfigurationRequest request)
        {
            await _tablesService.UpdateCmmConfiguration(id, request);
            // Returns 200 with a success envelope that carries no data, whereas Update answers 204
            // with an empty body.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Combines three binding sources: id from the route, rowsNumber from the query string and
        /// the request from the body.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("{id}/data-like-options")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetDataLikeOptionsByIdResponse>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetDataLikeOptionsById(int id, [FromQuery] int rowsNumber ,[FromBody] GetDataLikeOptionsByIdRequest request)
        {
            // When the query omits rowsNumber, the non-nullable int binds to its default of 0
            // without an error, and the service receives 0. A non-numeric value such as
            // rowsNumber=abc fails binding and yields 400 instead.
            GetDataLikeOptionsByIdResponse getDataLikeOptionsByIdResponse = await _tablesService.GetDataLikeOptionsById(id, rowsNumber, request);
            return Ok(ResponseHelper.SetSuccessResponseWithData(getDataLikeOptionsByIdResponse));
        }

        /// <summary>
        /// Shares the {id}/data-like-options prefix with the action above. The extra literal filter
        /// segment and the POST verb keep it apart from the GET that fetches a single option.
        /// </summary>
        [IdentifierFilter]
        [HttpPost]
        [Route("{id}/data-like-options/filter")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<GetDataLikeOptionsByIdAndKeywordResponse>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetDataLikeOptionsByIdAndKeyword(int id, [FromBody] GetDataLikeOptionsByIdAndKeywordRequest request)
        {
            List<GetDataLikeOptionsByIdAndKeywordResponse> getDataLikeOptionsKeyWordResponses = await _tablesService.GetDataLikeOptionsByIdAndKeyword(id, request);
            return Ok(ResponseHelper.SetSuccessResponseWithData(getDataLikeOptionsKeyWordResponses));
        }

        /// <summary>
        /// Both route segments bind to ints. For example, GET .../5/data-like-options/12 passes id
        /// 5 and idObject 12 to the service.
        /// </summary>
        [IdentifierFilter]
        [HttpGet]
        [Route("{id}/data-like-options/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<GetDataLikeOptionsByIdAndIdObjectResponse>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetDataLikeOptionsByIdAndIdObject(int id, int idObject)
        {
            GetDataLikeOptionsByIdAndIdObjectResponse getDataLikeOptionsByIdAndIdObjectResponse = await _tablesService.GetDataLikeOptionsByIdAndIdObject(id, idObject);
            return Ok(ResponseHelper.SetSuccessResponseWithData(getDataLikeOptionsByIdAndIdObjectResponse));
        }
    }
}
