using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Error = CYDEVEX.Transverse.Models.Error;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.CustomData.Controllers
{
    /// <summary>
    /// Every action route is relative to this prefix. The three access filters (Public, Private and
    /// IdentifierFormsAccess) are set per action, not on the class, so a new action gets none of
    /// them unless one is added.
    /// </summary>
    [Route("api/custom-data/forms")]
    [ApiController]
    public class FormsController : ControllerBase
    {
        #region Propiedades
        private readonly ILogger<FormsController>  _logger;
        private readonly IFormsService  _formsService;
        #endregion

        #region Construtor
        /// <summary>
        /// Inicializa nuevos componentes
        /// </summary>
        public FormsController(ILogger<FormsController> logger, IFormsService formsService)
        {
            // Null dependencies are rejected here so a broken DI registration fails when the
            // controller is built, not midway through a request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The controller holds no state besides these two injected references and delegates
            // every operation to _formsService.
            _formsService = formsService ?? throw new ArgumentNullException(nameof(formsService));
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Obtiene formulario por Id
        /// </summary>
        /// <param name="id">Identificador del formulario</param>        
        /// <returns>GetObjectFormByIdResponse</returns>  
        [PublicIdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetObjectFormByIdResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetObjectFormById(int id)
        {
            // No action catches exceptions. Anything the service throws leaves the action
            // unhandled, so the 400, 404 and 500 bodies declared in the attributes must come from
            // outside this class. Those attributes only describe responses to Swashbuckle; they
            // produce none of them.
            var result = await _formsService.GetObjectFormById(id);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene formulario y subformularios por Id
        /// </summary>
        /// <param name="id">Identificador del formulario</param>        
        /// <returns>GetObjectFormAndSubFormsByIdResponse</returns>  
        [PublicIdentifierFilter]
        [HttpGet("{id}/sub-forms")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetObjectFormAndSubFormsByIdResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetObjectFormAndSubFormsById(int id)
        {
            // Same envelope as GetObjectFormById, but the service call also returns the sub-forms,
            // so the response can be much larger for deeply nested forms.
            var result = await _formsService.GetObjectFormAndSubFormsById(id);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene información del formulario y el objeto por id
        /// </summary>
        /// <param name="id">Identificador del formulario</param>
        /// <param name="idOject">Identificador del objeto</param>
        /// <returns>Detalle del formulario y del objeto directamente de la base de datos</returns>
        [PublicIdentifierFilter]
        [HttpGet("{id}/object/{idOject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetObjectFormByIdWithValuesResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetObjectFormByIdWithValues(int id, int idOject)
        {
            // idOject is bound by name from the {idOject} route segment, so the parameter and the
            // template must keep the same spelling. Renaming one without the other leaves the
            // parameter at 0.
            var result = await _formsService.GetObjectFormByIdWithValues(id, idOject);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene los objetos del formulario con los valores insertados
        /// </summary>
        /// <param name="id">Identificador del formulario</param>
        /// <param name="keyword">Identificador del tag (opcional)</param>
        /// <param name="idParentObject">Identificador del objeto padre (opcional)</param>
        /// <returns>Objetos del formulario con sus valores</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/object/all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetAllObjectsFormByIdWithValuesResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllObjectsFormByIdWithValues(int id, [FromQuery] string keyword, [FromQuery] int? idParentObject)
        {
            // The literal segment "all" outranks the {idOject} parameter in route matching, so GET
            // {id}/object/all lands here and not in GetObjectFormByIdWithValues. Renaming this
            // segment, or adding a route constraint to idOject, changes which action answers that
            // URL.
            var result = await _formsService.GetAllObjectsFormByIdWithValues(id, keyword, idParentObject);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene todos los recursos
        /// </summary>
        /// <param name="request">GetAllResourcesRequest</param>        
        /// <returns>GetAllResourcesResponse</returns>  
        [PublicIdentifierFilter]
        [HttpPost("resources")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetAllResourcesResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllResources([FromBody] GetAllResourcesRequest request)
        {
            // This read is exposed as POST so the filter criteria can travel in a JSON body. The
            // same applies to the other POST lookups in this controller. Moving one to GET means
            // moving its request fields to the route or the query string.
            var result = await _formsService.GetAllResources(request);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene un recurso por id de recurso
        /// </summary>
        /// <param name="idResource">Identificador del recurso</param>
        /// <param name="request">GetResourceByIdRequest</param>        
        /// <returns>GetResourceByIdResponse</returns>  
        [PublicIdentifierFilter]
        [HttpPost("resource/{idResource}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetResourceByIdResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetResourceById(int idResource, [FromBody] GetResourceByIdRequest request)
        {
            // idResource comes from the route and the remaining criteria from the body. Both go to
            // the service unchanged, with no check here that they agree.
            var result = await _formsService.GetResourceById(idResource, request);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene un recurso por id de recurso y id de cmm
        /// </summary>
        /// <param name="idResource">Identificador del recurso</param>
        /// <param name="request">GetResourceByCmmRequest</param>        
        /// <returns>GetResourceByCmmResponse</returns>  
        [PublicIdentifierFilter]
        [HttpPost("resource/{idResource}/cmm")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetResourceByCmmResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetResourceByCmm(int idResource, [FromBody] GetResourceByCmmRequest request)
        {
            var result = await _formsService.GetResourceByCmm(idResource, request);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene un recurso por id de recurso y id de la opcion
        /// </summary>
        /// <param name="idResource">Identificador del recurso</param>
        /// <param name="idOption">Identificador del la opcion</param>        
        /// <returns>GetResourceByOptionResponse</returns>  
        [PublicIdentifierFilter]
        [HttpGet("resource/{idResource}/option/{idOption}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetResourceByOptionResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetResourceByOption(int idResource, int idOption)
        {
            var result = await _formsService.GetResourceByOption(idResource, idOption);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene todos los atributos disponibles de un recurso dentro de un formulario y sus valores
        /// </summary>
        /// <param name="id">Identificador del formulario</param>
        /// <param name="request">Detalle del idResource, idObject, Keyword y Offset</param>
        /// <returns>Atributos y valores del recurso dentro del sistema</returns>
        [PublicIdentifierFilter]
        [HttpPost("{id}/resources/attribute")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetAllResourceAttributeResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetAllResourceAttribute(int id, [FromBody] GetAllResourceAttributeRequest request)
        {
            // The form id comes from the route, while the resource, object, keyword and offset
            // come from the request body.
            var result = await _formsService.GetAllResourceAttribute(id, request);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene todos los atributos disponibles de un recurso por el id del formulario
        /// </summary>
        /// <param name="id">Identificador del formulario</param>
        /// <param name="idResource">Identificador del recurso</param>
        /// <returns>Atributos y valores del recurso dentro del sistema</returns>
        [PublicIdentifierFilter]
        [HttpGet("{id}/resource/{idResource}/attribute")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetResourceAttributeByIdAndIdFormResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetResourceAttributeByIdAndIdForm(int id, int idResource)
        {
            var result = await _formsService.GetResourceAttributeByIdAndIdForm(id, idResource);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene los valores foraneos de los atributos de los objetos por el id del atributo y el id del objeto
        /// </summary>
        /// <param name="idField">Identificador del campo</param>
        /// <param name="idObject">Identificador del objeto</param>
        /// <returns>Detalle de los valores foraneos</returns>
        [PublicIdentifierFilter]
        [HttpGet("id-field/{idField}/id-object/{idObject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetForeignValuesByIdObjectAndIdFieldResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetForeignValuesByIdObjectAndIdField(int idField, int idObject)
        {
            // idField and idObject come from named route segments ("id-field", "id-object"), so
            // the two ids cannot be swapped by position in the URL.
            var result = await _formsService.GetForeignValuesByIdObjectAndIdField(idField, idObject);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Inserta un nuevo objeto de formulario
        /// </summary>
        /// <param name="request">InsertObjectFormRequest</param>
        /// <returns>InsertObjectFormResponse</returns>
        [IdentifierFormsAccessFilter("create")]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<InsertObjectFormResponse>), 201)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponseWithError<List<Error.DetailInvalidFieldModel>>), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> InsertObjectForm([FromBody] InsertObjectFormRequest request)
        {
            // The request body goes to the service as is. Field-level validation errors are
            // declared as a 400 carrying a list of DetailInvalidFieldModel, and they come from
            // outside this action.
            var result = await _formsService.InsertObjectForm(request);
            // The HTTP status 201 and the Created code inside the envelope are set separately.
            // Change both together, or the status line and the body will disagree.
            return StatusCode(StatusCodes.Status201Created, ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.Created, result));
        }

        /// <summary>
        /// Actualiza un objeto de formulario
        /// </summary>
        /// <param name="request">UpdateObjectFormRequest</param>
        /// <returns>Mensaje de Ok o Error</returns>
        [IdentifierFormsAccessFilter("update")]
        [HttpPatch("update")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponseWithError<List<Error.DetailInvalidFieldModel>>), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> UpdateObjectForm([FromBody] UpdateObjectFormRequest request)
        {
            // The update returns no data, only an OK envelope. A caller that needs the stored
            // values must read them again through GetObjectFormByIdWithValues.
            await _formsService.UpdateObjectForm(request);
            return Ok(ResponseHelper.SetResponse(ResponseCode.StatusCodeEnum.OK));
        }

        /// <summary>
        /// Elimina los datos de un objeto 
        /// </summary>
        /// <param name="id">Identificador del formulario</param>
        /// <param name="idOject">Identificador del objeto</param>
        /// <returns>Mensaje de Ok o Error</returns>
        [IdentifierFormsAccessFilter("delete")]
        [HttpDelete("{id}/object/{idOject}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponse), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponseWithError<List<Error.DetailInvalidFieldModel>>), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> DeleteObjectFormByIdObject(int id, int idOject)
        {
            // Same binding rule as the GET on this path: idOject must match the {idOject} segment
            // by name. This DELETE shares the {id}/object/{idOject} template with that GET, and
            // the HTTP verb alone picks the action.
            await _formsService.DeleteObjectFormByIdObject(id, idOject);
            return Ok(ResponseHelper.SetResponse(ResponseCode.StatusCodeEnum.OK));
        }

        /// <summary>
        /// Obtiene el resumen de los objetos del formulario
        /// </summary>
        /// <param name="id">Identificador del formulario</param>
        /// <returns>GetSummaryObjectFormResponse</returns>
        [PrivateIdentifierFilter]
        [HttpGet("{id}/summary")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetSummaryObjectFormResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetSummaryObjectForm(int id)
        {
            // This summary action uses the Private filter, like GetAllObjectsFormByIdWithValues
            // and UpdateCmmConfiguration. The other read actions use the Public filter.
            var result = await _formsService.GetSummaryObjectForm(id);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene el formulario Por id de catalogo de equipo
        /// </summary>
        /// <param name="idCatalogEquipment">Identificador del catalogo de equipo</param>
        /// <returns>GetObjectFormByIdCatalogEquipmentResponse</returns>
        [PublicIdentifierFilter]
        [HttpGet("catalog-equipment/{idCatalogEquipment}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetObjectFormByIdCatalogEquipmentResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetObjectFormByIdCatalogEquipment(int idCatalogEquipment)
        {
            // The lookup key is the equipment catalog id, not a form id, so this path sits outside
            // the {id} templates and cannot collide with them.
            var result = await _formsService.GetObjectFormByIdCatalogEquipment(idCatalogEquipment);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene el formulario de componente por id de equipo
        /// </summary>
        /// <param name="idEquipment">Identificador del equipo</param>
        /// <returns>GetObjectComponentFormByIdEquipmentResponse</returns>
        [PublicIdentifierFilter]
        [HttpGet("components/id-equipment/{idEquipment}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetObjectComponentFormByIdEquipmentResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetObjectComponentFormByIdEquipment(int idEquipment)
        {
            // The "components/id-equipment" prefix keeps this route separate from
            // catalog-equipment/{idCatalogEquipment}, even though both take a single int.
            var result = await _formsService.GetObjectComponentFormByIdEquipment(idEquipment);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Obtiene todos los valores de los recursos dentro de un formulario
        /// </summary>
        /// <param name="request">GetMainValuesRequest</param>
        /// <returns>GetMainValuesResponse</returns>
        [PublicIdentifierFilter]
        [HttpPost("get-main-values")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetMainValuesResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> GetMainValues([FromBody] GetMainValuesRequest request)
        {
            var result = await _formsService.GetMainValues(request);
            return Ok(ResponseHelper.SetResponseWithData(ResponseCode.StatusCodeEnum.OK, result));
        }

        /// <summary>
        /// Actualiza la configuración CMM del formulario
        /// </summary>
        /// <param name="id">Identificador del formulario a actualizar</param>
        /// <param name="request">UpdateCmmConfigurationRequest</param>
        /// <returns>Mensaje de exito</returns>
        [PrivateIdentifierFilter]
        [HttpPatch("{id}/update-cmm-configuration")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<GetMainValuesResponse>), 200)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 404)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 400)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), 500)]
        public async Task<ActionResult<object>> UpdateCmmConfiguration(int id, [FromBody] UpdateCmmConfigurationRequest request)
        {
            // The form id comes from the route and the configuration from the body. Nothing from
            // the service call is returned to the caller.
            await _formsService.UpdateCmmConfiguration(id, request);
            // This action is the only one here that builds its envelope with SetSuccessResponse
            // and not with a StatusCodeEnum value. Check ResponseHelper before assuming it
            // produces the same shape as the other actions.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
        #endregion
    }
}
