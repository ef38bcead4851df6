/*
 * Provides tenant-scoped reads and writes for document dispatch records in three view shapes
 * (Full, plain and Base), each mapped with AutoMapper to its matching object type. Single-id reads
 * use the base repository's filtered helpers and turn an empty result into NotFound. The id-list
 * reads join the EF set against the given ids directly on the context. Listing, inserting,
 * updating and activation are delegated to BaseRepository helpers. Insert and Update wrap one item
 * in a list and reuse the bulk paths, and Update first calls GetById so that a missing record
 * fails before any write.
 */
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
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Reads are limited to the current tenant's Eid and, except the SetActiveById lookup, to
    /// active rows, and map view entities to the matching *Object types.
    /// </summary>
    public class DocumentDispatchService : BaseRepository<ViewDocDocumentDispatchFull, ViewDocDocumentDispatch, ViewDocDocumentDispatchBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentDispatchService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public DocumentDispatchService(ILogger<DocumentDispatchService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here, so a missing registration fails when the service is
            // constructed rather than at first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Without Status
        /// <summary>
        /// Returns the Full view object through GetFilteredAsync. A record that belongs to another
        /// Eid or has Active false is treated like a missing one and raises NotFound, so callers
        /// cannot tell these three cases apart. Update relies on this throw as its existence check.
        /// </summary>
        public async Task<ViewDocDocumentDispatchFullObject> GetById(int id)
        {
            var objectQuery = await GetFilteredAsync(x => x.Id == id
                                                    && x.Eid == _global.Eid
                                                    && x.Active);
            var @object = objectQuery.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return @object;
        }

        /// <summary>
        /// Reads the plain ViewDocDocumentDispatch shape through GetViewFilteredAsync and returns
        /// ViewDocDocumentDispatchObject, with the same NotFound rule as GetById.
        /// </summary>
        public async Task<ViewDocDocumentDispatchObject> GetFullById(int id)
        {
            var objectQuery = await GetViewFilteredAsync(x => x.Id == id
                                                        && x.Eid == _global.Eid
                                                        && x.Active);
            var @object = objectQuery.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return @object;
        }

        /// <summary>
        /// Reads the Base shape through GetViewBaseFilteredAsync, with the same tenant, Active and
        /// NotFound rules.
        /// </summary>
        public async Task<ViewDocDocumentDispatchBaseObject> GetBaseById(int id)
        {
            var objectQuery = await GetViewBaseFilteredAsync(x => x.Id == id
                                                            && x.Eid == _global.Eid
                                                            && x.Active);
            var @object = objectQuery.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return @object;
        }

        /// <summary>
        /// The join runs against the in-memory ids list, so each occurrence of an id yields its own
        /// row. For example, ids [4, 4, 9] give two copies of record 4. Ids with no active record
        /// in this tenant are left out rather than raising NotFound, and an empty list gives an
        /// empty result.
        /// </summary>
        public Task<List<ViewDocDocumentDispatchFullObject>> GetSetByIds(List<int> ids)
        {
            var documentDispatches = _context.Set<ViewDocDocumentDispatchFull>();
            var objectQuery = documentDispatches.Join(
                ids,
                documentDispatch => documentDispatch.Id,
                idsObject => idsObject,
                (documentDispatch, idsObject) => new
                {
                    documentDispatch,
                    idsObject
                })
            .Where(h => h.documentDispatch.Eid == _global.Eid && h.documentDispatch.Active)
            .Select(h => h.documentDispatch);
            // Nothing is awaited here: the query runs synchronously while AutoMapper enumerates it
            // into a list, and that finished list is wrapped in a completed task.
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentDispatchFullObject>>(objectQuery));
        }

        /// <summary>
        /// Uses the same join, duplicate behaviour and filter as GetSetByIds, but against the plain
        /// view.
        /// </summary>
        public Task<List<ViewDocDocumentDispatchObject>> GetFullSetByIds(List<int> ids)
        {
            var documentDispatches = _context.Set<ViewDocDocumentDispatch>();
            var objectQuery = documentDispatches.Join(
                ids,
                documentDispatch => documentDispatch.Id,
                idsObject => idsObject,
                (documentDispatch, idsObject) => new
                {
                    documentDispatch,
                    idsObject
                })
            .Where(h => h.documentDispatch.Eid == _global.Eid && h.documentDispatch.Active)
            .Select(h => h.documentDispatch);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentDispatchObject>>(objectQuery));
        }

        /// <summary>
        /// Uses the same join, duplicate behaviour and filter as GetSetByIds, but against the Base
        /// view.
        /// </summary>
        public Task<List<ViewDocDocumentDispatchBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var documentDispatches = _context.Set<ViewDocDocumentDispatchBase>();
            var objectQuery = documentDispatches.Join(
                ids,
                documentDispatch => documentDispatch.Id,
                idsObject => idsObject,
                (documentDispatch, idsObject) => new
                {
                    documentDispatch,
                    idsObject
                })
            .Where(h => h.documentDispatch.Eid == _global.Eid
                                    && h.documentDispatch.Active)
            .Select(h => h.documentDispatch);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentDispatchBaseObject>>(objectQuery));
        }

        /// <summary>
        /// Any filtering by cmmKeyword, spName and foreignValue happens inside the base GetAllData;
        /// this method only picks the Full view type and maps the rows.
        /// </summary>
        public async Task<List<ViewDocDocumentDispatchFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var documentDispatches = await GetAllData<ViewDocDocumentDispatchFull>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentDispatchFullObject>>(documentDispatches);
        }

        public async Task<List<ViewDocDocumentDispatchObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var documentDispatches = await GetAllData<ViewDocDocumentDispatch>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentDispatchObject>>(documentDispatches);
        }

        public async Task<List<ViewDocDocumentDispatchBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var documentDispatches = await GetAllData<ViewDocDocumentDispatchBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword);
            return _mapper.Map<List<ViewDocDocumentDispatchBaseObject>>(documentDispatches);
        }

        public async Task<ViewDocDocumentDispatchFullObject> Insert(ViewDocDocumentDispatchFullObject input)
        {
            // A single input goes through the bulk path. If that path returns no rows, the call
            // ends in BadRequest instead of returning null.
            var documentDispatch = await BulkInsert(new List<ViewDocDocumentDispatchFullObject> { input });
            return documentDispatch.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ViewDocDocumentDispatchFullObject>> BulkInsert(List<ViewDocDocumentDispatchFullObject> input)
        {
            // The explicit type argument calls the base repository's generic BulkInsert instead of
            // recursing into this overload, and its result is mapped again to the same object
            // type.
            var result = await BulkInsert<ViewDocDocumentDispatchFullObject>(input);
            return _mapper.Map<List<ViewDocDocumentDispatchFullObject>>(result);
        }

        public async Task Update(ViewDocDocumentDispatchFullObject input)
        {
            // The result is discarded. The call exists so that an id that is missing, inactive or
            // owned by another Eid throws NotFound before BulkUpdate runs.
            var objectQuery = await GetById(input.Id);
            await BulkUpdate(new List<ViewDocDocumentDispatchFullObject> { input });
        }

        public async Task BulkUpdate(List<ViewDocDocumentDispatchFullObject> input)
        {
            // As in BulkInsert, the type argument selects the base generic BulkUpdate, so this
            // list path writes without the existence check that Update performs.
            await BulkUpdate<ViewDocDocumentDispatchFullObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup does not require Active, so an id whose record is already inactive can be
            // switched through this method; other ids throw NotFound here.
            var objectQuery = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the id taken from the fetched record, which equals the requested id, to the
            // base Active helper.
            await Active(objectQuery.Id, active);
        }
        #endregion
    }
}
