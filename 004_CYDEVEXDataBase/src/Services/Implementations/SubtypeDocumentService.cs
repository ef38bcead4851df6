/*
 * Reads, inserts, updates and toggles the active flag of subtype document records, always scoped
 * to the tenant held in _global.Eid. Each read comes in three shapes: the entity, a full view and
 * a base view. Single-record reads use the inherited filtered queries and turn an empty result
 * into a NotFound ApiException. Set reads join the table or view against a caller's id list and
 * map the rows with AutoMapper. Single-record writes wrap their input in a one-element list and go
 * through the bulk methods inherited from the base class.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.DataBase.Utility;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;


namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three generic arguments are the table entity and its two views. They let the inherited
    /// helpers GetFilteredAsync, GetViewFilteredAsync and GetViewBaseFilteredAsync query the
    /// matching source.
    /// </summary>
    public class SubtypeDocumentService : BaseRepository<DocSubtypeDocument, 			
	ViewDocSubtypeDocument, ViewDocSubtypeDocumentBase, CYDEVEXContext>
	{
		private readonly ILogger<SubtypeDocumentService> _logger;
		private readonly CYDEVEXContext _context;
		/// <summary>
		/// Supplies the current tenant's Eid, which every lookup in this class compares against.
		/// </summary>
		private readonly Global _global;
		private readonly IMapper _mapper;
		public SubtypeDocumentService(ILogger<SubtypeDocumentService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
		{
			_logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get by id

        public async Task<DocSubtypeDocumentObject> GetById(int id)
        {
            // Every Get lookup filters on the current tenant's Eid and on Active, so an inactive row
            // or another tenant's row with the same id is reported as not found rather than
            // returned.
            var entities = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            // An empty result becomes a NotFound ApiException, so callers never receive null.
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSubtypeDocumentObject> GetFullById(int id)
        {
            // Same tenant and Active filter as GetById, but run against the full view, so the view
            // must expose Eid and Active.
            var entities = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSubtypeDocumentBaseObject> GetBaseById(int id)
        {
            var entities = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Get Sets by id

        public Task<List<DocSubtypeDocumentObject>> GetSetByIds(List<int> ids)
        {
            // Each id is paired with its matching row before the tenant and Active filter runs.
            // Ids with no active row in this tenant are dropped silently rather than raising
            // NotFound. A repeated id yields repeated results: for ids [5, 5, 9] with 9 inactive,
            // the list holds record 5 twice. The mapping enumerates the query before
            // Task.FromResult wraps the list, so the work is done before the task is returned.
            var entities = _context.Set<DocSubtypeDocument>().Join(ids, subtypeDocument => subtypeDocument.Id, idsObject => idsObject, (subtypeDocument, idsObject) => new { subtypeDocument, idsObject }).Where(h => h.subtypeDocument.Eid == _global.Eid && h.subtypeDocument.Active).Select(h => h.subtypeDocument);

            return Task.FromResult(_mapper.Map<List<DocSubtypeDocumentObject>>(entities));
        }

        public Task<List<ViewDocSubtypeDocumentObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the full view.
            var entities = _context.Set<ViewDocSubtypeDocument>().Join(ids, subtypeDocument => subtypeDocument.Id, idsObject => idsObject, (subtypeDocument, idsObject) => new { subtypeDocument, idsObject }).Where(h => h.subtypeDocument.Eid == _global.Eid && h.subtypeDocument.Active).Select(h => h.subtypeDocument);

            return Task.FromResult(_mapper.Map<List<ViewDocSubtypeDocumentObject>>(entities));
        }

        public Task<List<ViewDocSubtypeDocumentBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, applied to the base view.
            var entities = _context.Set<ViewDocSubtypeDocumentBase>().Join(ids, subtypeDocument => subtypeDocument.Id, idsObject => idsObject, (subtypeDocument, idsObject) => new { subtypeDocument, idsObject }).Where(h => h.subtypeDocument.Eid == _global.Eid && h.subtypeDocument.Active).Select(h => h.subtypeDocument);

            return Task.FromResult(_mapper.Map<List<ViewDocSubtypeDocumentBaseObject>>(entities));
        }

        #endregion

        #region Get by code

        public async Task<DocSubtypeDocumentObject> GetByCode(string code)
        {
            // If more than one active row in the tenant shares the code, only the first one
            // returned by the query is used. No ordering is applied here.
            var entities = await GetFilteredAsync(x => x.SubtypeDocumentCode == code && x.Eid == _global.Eid && x.Active);
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSubtypeDocumentObject> GetFullByCode(string code)
        {
            var entities = await GetViewFilteredAsync(x => x.SubtypeDocumentCode == code && x.Eid == _global.Eid && x.Active);
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocSubtypeDocumentBaseObject> GetBaseByCode(string code)
        {
            var entities = await GetViewBaseFilteredAsync(x => x.SubtypeDocumentCode == code && x.Eid == _global.Eid && x.Active);
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Get All

        public async Task<List<DocSubtypeDocumentObject>> GetAll(string cmmKeyword, string spName = null,
        int? foreignValue = null)
        {
            // No Eid or Active filter is added in this method. Which rows come back depends
            // entirely on GetAllData and its stored procedure name, foreign value and keyword
            // arguments.
            return _mapper.Map<List<DocSubtypeDocumentObject>>(await GetAllData<DocSubtypeDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocSubtypeDocumentObject>> GetAllFull(string cmmKeyword, string spName = null,
        int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocSubtypeDocumentObject>>(await GetAllData<ViewDocSubtypeDocument>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocSubtypeDocumentBaseObject>> GetAllBase(string cmmKeyword, string spName = null,
        int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocSubtypeDocumentBaseObject>>(await GetAllData<ViewDocSubtypeDocumentBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion

        #region Insert

        public async Task<DocSubtypeDocumentObject> Insert(DocSubtypeDocumentObject input)
        {
            // An empty result from the bulk insert is reported as BadRequest rather than NotFound.
            var entities = await BulkInsert(new List<DocSubtypeDocumentObject> {input});
            return entities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<DocSubtypeDocumentObject>> BulkInsert(List<DocSubtypeDocumentObject> input)
        {
            // The explicit type argument selects the inherited generic BulkInsert. Without it, the
            // call would bind to this non-generic overload and recurse.
            return _mapper.Map<List<DocSubtypeDocumentObject>>(await BulkInsert<DocSubtypeDocumentObject>(input));
        }

        #endregion

        #region Update

        public async Task Update(DocSubtypeDocumentObject input)
        {
            // The lookup runs first only for its exception: an id that is missing, inactive or
            // outside the current tenant throws NotFound before any write happens.
            await GetById(input.Id);
            await BulkUpdate(new List<DocSubtypeDocumentObject> {input});
        }

        public async Task BulkUpdate(List<DocSubtypeDocumentObject> input)
        {
            // As in BulkInsert, the explicit type argument is what routes this call to the base
            // class instead of back into this method.
            await BulkUpdate<DocSubtypeDocumentObject>(input);
        }

        #endregion

        #region Set Active

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup is limited to the current tenant, not to active rows, so a record that is
            // already inactive can be reactivated by this method; any other id throws NotFound.
            var entity = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Only the id from the lookup is passed on. The base Active method does the actual
            // flag write.
            await Active(entity.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to an id first because Active works by id; the same tenant-only
            // lookup applies.
            var entity = (await GetFilteredAsync(x => x.SubtypeDocumentCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(entity.Id, active);
        }

        #endregion
	}
}
