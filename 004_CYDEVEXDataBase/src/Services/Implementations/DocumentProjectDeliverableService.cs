using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The type arguments are the entity, its full view, its base view and the context that the
    /// base repository works on.
    /// </summary>
    public class DocumentProjectDeliverableService : BaseRepository<DocDocumentProjectDeliverable, ViewDocDocumentProjectDeliverable, ViewDocDocumentProjectDeliverableBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentProjectDeliverableService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DocumentProjectDeliverableService(ILogger<DocumentProjectDeliverableService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Every dependency is checked here, so a missing registration fails when the service
            // is built, not on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get Methods

        /// <summary>
        /// Obtiene un objeto de tipo DocumentProjectDeliverable por su Id.
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns></returns>
        public async Task<DocDocumentProjectDeliverableObject> GetById(int id)
            => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        /// <summary>
        /// Obtiene un objeto de tipo DocumentProjectDeliverable por su Id.
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns></returns>
        public async Task<ViewDocDocumentProjectDeliverableObject> GetFullById(int id)
            => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        /// <summary>
        /// Obtiene un objeto de tipo DocumentProjectDeliverable por su Id.
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns></returns>
        public async Task<ViewDocDocumentProjectDeliverableBaseObject> GetBaseById(int id)
            => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        /// <summary>
        /// Recupera una lista de objetos de tipo "DocumentProjectDeliverable" a partir de una lista de Ids.
        /// Si la lista de Ids esta vacia, se devuelve una lista vacia.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<DocDocumentProjectDeliverableObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the ids list drops unknown ids and keeps repeated ones, so an id listed
            // twice returns its record twice. An empty list returns an empty list.
            var records = _context.Set<DocDocumentProjectDeliverable>().Join(ids, documentProjectDeliverable => documentProjectDeliverable.Id,
                idsObject => idsObject, (documentProjectDeliverable, idsObject) => new { documentProjectDeliverable, idsObject })
                .Where(h => h.documentProjectDeliverable.Eid == _global.Eid && h.documentProjectDeliverable.Active)
                .Select(h => h.documentProjectDeliverable);
            // The query is only enumerated during mapping, so the database is read synchronously
            // here and the returned task is already complete.
            return Task.FromResult(_mapper.Map<List<DocDocumentProjectDeliverableObject>>(records));
        }

        /// <summary>
        /// Recupera una lista de objetos de tipo "DocumentProjectDeliverable" a partir de una lista de Ids.
        /// Si la lista de Ids esta vacia, se devuelve una lista vacia.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<ViewDocDocumentProjectDeliverableObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, but over the full view, so every returned row
            // carries the view's columns.
            var records = _context.Set<ViewDocDocumentProjectDeliverable>().Join(ids, documentProjectDeliverable => documentProjectDeliverable.Id,
                idsObject => idsObject, (documentProjectDeliverable, idsObject) => new { documentProjectDeliverable, idsObject })
                .Where(h => h.documentProjectDeliverable.Eid == _global.Eid && h.documentProjectDeliverable.Active)
                .Select(h => h.documentProjectDeliverable);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectDeliverableObject>>(records));
        }

        /// <summary>
        /// Recupera una lista de objetos de tipo "DocumentProjectDeliverable" a partir de una lista de Ids.
        /// Si la lista de Ids esta vacia, se devuelve una lista vacia.
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public Task<List<ViewDocDocumentProjectDeliverableBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, but over the base view.
            var records = _context.Set<ViewDocDocumentProjectDeliverableBase>().Join(ids, documentProjectDeliverable => documentProjectDeliverable.Id,
                idsObject => idsObject, (documentProjectDeliverable, idsObject) => new { documentProjectDeliverable, idsObject })
                .Where(h => h.documentProjectDeliverable.Eid == _global.Eid && h.documentProjectDeliverable.Active)
                .Select(h => h.documentProjectDeliverable);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentProjectDeliverableBaseObject>>(records));
        }

        #endregion Get Methods

        #region GetAll Methods

        /// <summary>
        /// Obtiene todos los registros de la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        public async Task<List<DocDocumentProjectDeliverableObject>> GetAll(string cmmKeyword, string? spName = default, int? foreignValue = default)
        {
            // The stored procedure name and foreign value are optional and are handed to the base
            // unchanged, together with the keyword.
            var records = await this.GetAllData<DocDocumentProjectDeliverable>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<DocDocumentProjectDeliverableObject>>(records);
        }

        /// <summary>
        /// Obtiene todos los registros de la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        public async Task<List<ViewDocDocumentProjectDeliverableObject>> GetAllFull(string cmmKeyword, string? spName = default, int? foreignValue = default)
        {
            var records = await this.GetAllData<ViewDocDocumentProjectDeliverable>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentProjectDeliverableObject>>(records);
        }

        /// <summary>
        /// Obtiene todos los registros de la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="cmmKeyword"></param>
        /// <returns></returns>
        public async Task<List<ViewDocDocumentProjectDeliverableBaseObject>> GetAllBase(string cmmKeyword, string? spName = default, int? foreignValue = default)
        {
            var records = await this.GetAllData<ViewDocDocumentProjectDeliverableBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentProjectDeliverableBaseObject>>(records);
        }

        #endregion GetAll Methods

        #region Insert Methods

        /// <summary>
        /// Inserta un registro en la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<DocDocumentProjectDeliverableObject> Insert(DocDocumentProjectDeliverableObject input)
        {
            // A single insert goes through the bulk path so both share one insert and mapping
            // route.
            var record = await BulkInsert(new List<DocDocumentProjectDeliverableObject>() { input });
            // An empty result from the bulk insert is reported as BadRequest rather than
            // returning null.
            return record.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// Inserta una lista de registros en la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task<List<DocDocumentProjectDeliverableObject>> BulkInsert(List<DocDocumentProjectDeliverableObject> input)
        {
            // The base insert's result is mapped back to the object type, so callers get what the
            // base returns, not their own input.
            var records = _mapper.Map<List<DocDocumentProjectDeliverableObject>>(await base.BulkInsert(input));

            return records;
        }
        #endregion Insert Methods

        #region Update Methods

        /// <summary>
        /// Actualiza un registro en la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task Update(DocDocumentProjectDeliverableObject input)
        {
            // This lookup makes an id that is missing, belongs to another organisation or is
            // inactive throw NotFound before anything is written. BulkUpdate below does no such
            // check itself, so callers that skip Update also skip it.
            await GetById(input.Id);
            await BulkUpdate(new List<DocDocumentProjectDeliverableObject>() { input });
        }

        /// <summary>
        /// Actualiza una lista de registros en la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public async Task BulkUpdate(List<DocDocumentProjectDeliverableObject> input)
        {
            await base.BulkUpdate(input);
        }

        #endregion Update Methods

        #region Aux Methods
        /// <summary>
        /// Activa o Desactiva un registro en la tabla DocumentProjectDeliverable.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="active"></param>
        /// <returns></returns>
        public async Task SetActiveById(int id, bool active)
        {
            // The record must be found as a record of the current organisation first, or
            // NotFound is thrown before the flag is changed.
            var documentProjectDeliverable = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The id read back from the record is passed on, not the argument itself.
            await Active(documentProjectDeliverable.Id, active);
        }

        #endregion Aux METHODS
    }
}
