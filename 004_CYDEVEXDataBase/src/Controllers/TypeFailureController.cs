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
    /// Контроллер для работы с типами отказов оборудования
    /// </summary>
    [Route("api/database/type-failure")]
    [ApiController]
    public class TypeFailureController : ControllerBase
    {
        private readonly ILogger<TypeFailureController> _logger;
        private readonly TypeFailureService _typeFailureService;

        /// <summary>
        /// The service is injected as the concrete TypeFailureService rather than an interface, so
        /// the container must register that exact class or resolving this controller fails.
        /// </summary>
        public TypeFailureController(ILogger<TypeFailureController> logger, TypeFailureService typeFailureService)
        {
            // These guards make a missing registration fail when the controller is built, not
            // later on the first request that uses the field.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Every action below delegates to this service and catches nothing, so any exception
            // it throws leaves the action unhandled here.
            _typeFailureService = typeFailureService ?? throw new ArgumentNullException(nameof(typeFailureService));
        }

        /// <summary>
        /// Получить базовый объект типа отказа по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор типа отказа</param>
        /// <returns>Базовый объект типа отказа</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("{id}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeFailureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetById(int id)
        {
            // The route has no ":int" constraint, so a segment that is not an integer fails model
            // binding. With [ApiController] that becomes an automatic 400 before this line runs.
            // Literal routes such as "all" and "code/..." take precedence over "{id}", so they
            // never reach this action.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetById(id)));
        }

        /// <summary>
        /// Получить полный объект типа отказа по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор типа отказа</param>
        /// <returns>Полный объект типа отказа</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("{id}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullById(int id)
        {
            // The controller does no not-found check. Whatever the service returns, including
            // null, is wrapped in a success envelope with HTTP 200. Any 404 must therefore come
            // from the service or code outside this controller.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetFullById(id)));
        }

        /// <summary>
        /// Получить базовый представление типа отказа по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор типа отказа</param>
        /// <returns>Базовый представление типа отказа</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("{id}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseById(int id)
        {
            // This is the same lookup as GetById and GetFullById, and only the projection differs.
            // Keep the three in step when changing how an id is resolved.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetBaseById(id)));
        }

        /// <summary>
        /// Получить список базовых объектов типов отказов по идентификаторам
        /// </summary>
        /// <param name="ids">Идентификаторы типов отказов</param>
        /// <returns>Список базовых объектов типов отказов</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPost("get-set")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeFailureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetSetByIds([FromBody] List<int> ids)
        {
            // This uses POST instead of GET so the id list can travel in the body. The list
            // reaches the service unchanged, so empty lists, duplicate ids and ids with no
            // matching record are handled there, not here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetSetByIds(ids)));
        }

        /// <summary>
        /// Получить список полных объектов типов отказов по идентификаторам
        /// </summary>
        /// <param name="ids">Идентификаторы типов отказов</param>
        /// <returns>Список полных объектов типов отказов</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPost("get-set/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullSetByIds([FromBody] List<int> ids)
        {
            // The list is passed unchanged to the service, and the response holds exactly what the
            // service returns. Whether missing ids are dropped or reported is decided by the
            // service.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetFullSetByIds(ids)));
        }

        /// <summary>
        /// Получить список базовых представлений типов отказов по идентификаторам
        /// </summary>
        /// <param name="ids">Идентификаторы типов отказов</param>
        /// <returns>Список базовых представлений типов отказов</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPost("get-set/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseSetByIds([FromBody] List<int> ids)
        {
            // This is the base-projection variant of GetSetByIds. The "get-set/base" literal route
            // does not collide with "get-set/full" because each suffix is a separate literal
            // segment.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetBaseSetByIds(ids)));
        }

        /// <summary>
        /// Получить базовый объект типа отказа по коду
        /// </summary>
        /// <param name="code">Код типа отказа</param>
        /// <returns>Базовый объект типа отказа</returns>
        /// <response code="200">Тип отказа успешно получен</response>
        /// <response code="404">Тип отказа не найден</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("code/{code}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<EquTypeFailureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetByCode(string code)
        {
            // The first segment "code" is a literal, so a request like "code/base" binds here with
            // code = "base" rather than to "{id}/base". The code string is not trimmed or checked
            // here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetByCode(code)));
        }

        /// <summary>
        /// Получить полный объект типа отказа по коду
        /// </summary>
        /// <param name="code">Код типа отказа</param>
        /// <returns>Полный объект типа отказа</returns>
        /// <response code="200">Тип отказа успешно получен</response>
        /// <response code="404">Тип отказа не найден</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("code/{code}/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetFullByCode(string code)
        {
            // Codes equal to "full" or "base" still resolve correctly. A path like "code/x/full"
            // is matched by this three-segment template, not by the two-segment "code/{code}".
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetFullByCode(code)));
        }

        /// <summary>
        /// Получить базовый представление типа отказа по коду
        /// </summary>
        /// <param name="code">Код типа отказа</param>
        /// <returns>Базовый представление типа отказа</returns>
        /// <response code="200">Тип отказа успешно получен</response>
        /// <response code="404">Тип отказа не найден</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("code/{code}/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<ViewEquTypeFailureBaseObject>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetBaseByCode(string code)
        {
            // This is the base-projection variant of the by-code lookup, and like the others it
            // does no empty or null check on the code here.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetBaseByCode(code)));
        }

        /// <summary>
        /// Получить все базовые объекты типов отказов с возможностью фильтрации
        /// </summary>
        /// <param name="cmmKeyword">Ключевое слово общей коммутации</param>
        /// <param name="spName">Название хранимой процедуры</param>
        /// <param name="foreignValue">Посторонние значения</param>
        /// <returns>Список базовых объектов типов отказов</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("all")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<EquTypeFailureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAll([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // All three filters are optional query values. When none is supplied, null is passed
            // for each, and the service decides what an unfiltered request returns. A non-integer
            // foreignValue fails binding and yields an automatic 400.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetAll(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Получить все полные объекты типов отказов с возможностью фильтрации
        /// </summary>
        /// <param name="cmmKeyword">Ключевое слово общей коммутации</param>
        /// <param name="spName">Название хранимой процедуры</param>
        /// <param name="foreignValue">Посторонние значения</param>
        /// <returns>Список полных объектов типов отказов</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("all/full")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllFull([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // This takes the same filter parameters as GetAll, so a new filter must be added to
            // all three "all" actions and service methods together.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetAllFull(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Получить все базовые представления типов отказов с возможностью фильтрации
        /// </summary>
        /// <param name="cmmKeyword">Ключевое слово общей коммутации</param>
        /// <param name="spName">Название хранимой процедуры</param>
        /// <param name="foreignValue">Посторонние значения</param>
        /// <returns>Список базовых представлений типов отказов</returns>
        /// <response code="200">Типы отказов успешно получены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpGet("all/base")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponseWithData<List<ViewEquTypeFailureBaseObject>>), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> GetAllBase([FromQuery] string? cmmKeyword = null, [FromQuery] string? spName = null, [FromQuery] int? foreignValue = null)
        {
            // The "all/base" literal wins over "{id}/base", so "all" can never be read as an id.
            return Ok(ResponseHelper.SetSuccessResponseWithData(await _typeFailureService.GetAllBase(cmmKeyword, spName, foreignValue)));
        }

        /// <summary>
        /// Создать новый тип отказа
        /// </summary>
        /// <param name="typeFailure">Объект типа отказа для создания</param>
        /// <returns>Созданный объект типа отказа</returns>
        /// <response code="201">Тип отказа успешно создан</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPost("insert")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<EquTypeFailureObject>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Insert([FromBody] EquTypeFailureObject typeFailure)
        {
            // The HTTP status and the status inside the body are set independently. Both say
            // Created here, and changing one without the other makes clients see conflicting
            // codes. The body carries whatever object the service returns after insertion.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _typeFailureService.Insert(typeFailure)));
        }

        /// <summary>
        /// Создать несколько новых типов отказов
        /// </summary>
        /// <param name="typeFailures">Список объектов типов отказов для создания</param>
        /// <returns>Список созданных объектов типов отказов</returns>
        /// <response code="201">Типы отказов успешно созданы</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPost("insert/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseApiResponseWithData<List<EquTypeFailureObject>>), StatusCodes.Status201Created)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkInsert([FromBody] List<EquTypeFailureObject> typeFailures)
        {
            // The bulk insert is one service call, so whether a failure part-way through keeps
            // earlier rows depends on the service. The HTTP status is again set separately from
            // the Created code in the body.
            return StatusCode(StatusCodes.Status201Created,
                ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, await _typeFailureService.BulkInsert(typeFailures)));
        }

        /// <summary>
        /// Обновить тип отказа
        /// </summary>
        /// <param name="typeFailure">Объект типа отказа</param>
        /// <returns></returns>
        /// <response code="204">Тип отказа успешно обновлен</response>
        /// <response code="404">Тип отказа не найден</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPut("update")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> Update([FromBody] EquTypeFailureObject typeFailure)
        {
            // Update sends back no data. The identity of the record to change must be carried
            // inside the body object, because the route has no id.
            await _typeFailureService.Update(typeFailure);
            // A 204 response has no body even though the action declares JSON. Clients must not
            // expect the success envelope used by the other actions.
            return NoContent();
        }

        /// <summary>
        /// Обновить несколько типов отказов
        /// </summary>
        /// <param name="typeFailures">Список объектов типов отказов</param>
        /// <returns></returns>
        /// <response code="204">Типы отказов успешно обновлены</response>
        /// <response code="404">Типы отказов не найдены</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPut("update/bulk")]
        [Produces("application/json")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> BulkUpdate([FromBody] List<EquTypeFailureObject> typeFailures)
        {
            // The whole list is handed to the service at once. An empty list reaches it unchanged,
            // and the 204 only confirms that no exception was raised.
            await _typeFailureService.BulkUpdate(typeFailures);
            // This is the same empty 204 as single Update, unlike SetActive, which returns a
            // success envelope with 200.
            return NoContent();
        }

        /// <summary>
        /// Установить или снять флаг активности
        /// </summary>
        /// <param name="id">Идентификатор типа отказа</param>
        /// <param name="isActive">Флаг активности</param>
        /// <returns></returns>
        /// <response code="200">Флаг активности успешно изменен</response>
        /// <response code="404">Тип отказа не найден</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPatch("{id}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveById(int id, bool isActive)
        {
            // isActive is bound from the route as a bool, so only values the bool parser accepts
            // (such as "true" or "false") get through. Anything else gives an automatic 400.
            await _typeFailureService.SetActiveById(id, isActive);
            // A success envelope without data is returned with 200, so the caller does not receive
            // the updated record and must fetch it again if needed.
            return Ok(ResponseHelper.SetSuccessResponse());
        }

        /// <summary>
        /// Установить или снять флаг активности по коду
        /// </summary>
        /// <param name="code">Код типа отказа</param>
        /// <param name="isActive">Флаг активности</param>
        /// <returns></returns>
        /// <response code="200">Флаг активности успешно изменен</response>
        /// <response code="404">Тип отказа не найден</response>
        /// <response code="400">Некорректные входные данные</response>
        /// <response code="500">Непредвиденная ошибка при работе модуля</response>
        [IdentifierFilter]
        [HttpPatch("code/{code}/active/{isActive}")]
        [Produces("application/json")]
        [ProducesResponseType(typeof(BaseSuccessApiResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status404NotFound)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status400BadRequest)]
        [ProducesResponseType(typeof(BaseBadRequestApiResponse), StatusCodes.Status500InternalServerError)]
        public async Task<ActionResult<object>> SetActiveByCode(string code, bool isActive)
        {
            // A literal "code" first segment keeps this template apart from
            // "{id}/active/{isActive}". Without it, a code would be bound as an id and fail as a
            // non-integer.
            await _typeFailureService.SetActiveByCode(code, isActive);
            // This responds the same as SetActiveById, so clients can treat both toggles alike.
            return Ok(ResponseHelper.SetSuccessResponse());
        }
    }
}
