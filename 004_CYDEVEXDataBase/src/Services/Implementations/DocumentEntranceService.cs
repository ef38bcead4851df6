/*
 * Provides tenant-scoped reads and writes for document entrance records through three shapes:
 * Full, standard and Base, each with its own view entity and mapped object type. Every lookup
 * filters on Eid equal to _global.Eid, and all lookups except SetActiveById also require Active.
 * Single-record lookups throw NotFound when nothing matches, while set lookups just leave out the
 * missing ids. Insert and Update wrap the bulk methods in a one-item list, and Update first calls
 * GetById so that a missing record stops the write.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three generic arguments pick the view entities that the base repository's filtered and
    /// GetAllData queries read from.
    /// </summary>
    public class DocumentEntranceService : BaseRepository<ViewDocDocumentEntranceFull, ViewDocDocumentEntrance, ViewDocDocumentEntranceBase, CYDEVEXContext>
    {
        private readonly ILogger<DocumentEntranceService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// The base constructor runs before this body, so it receives context and global before the
        /// null checks here.
        /// </summary>
        public DocumentEntranceService(ILogger<DocumentEntranceService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<ViewDocDocumentEntranceFullObject> GetById(int id)
        {
            // Id alone is not enough: a record that belongs to another Eid, or that is inactive,
            // gives the same NotFound as a missing one.
            var documentEntrances = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return documentEntrances.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Despite the names, this reads the standard view and returns
        /// ViewDocDocumentEntranceObject, while GetById returns the Full shape.
        /// </summary>
        public async Task<ViewDocDocumentEntranceObject> GetFullById(int id)
        {
            var documentEntrances = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return documentEntrances.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewDocDocumentEntranceBaseObject> GetBaseById(int id)
        {
            var documentEntrances = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return documentEntrances.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<ViewDocDocumentEntranceFullObject>> GetSetByIds(List<int> ids)
        {
            // An inner join on the id list means that an empty list returns an empty result, that
            // an id with no active match for this tenant is silently skipped, and that an id given
            // twice gives that row twice.
            var dataTables = _context.Set<ViewDocDocumentEntranceFull>()
                .Join(ids, documentEntrance => documentEntrance.Id, idsObject => idsObject, (documentEntrance, idsObject) => new { documentEntrance, idsObject })
                .Where(h => h.documentEntrance.Eid == _global.Eid && h.documentEntrance.Active)
                .Select(h => h.documentEntrance);
            // Mapping enumerates the query, so the database call runs synchronously here and the
            // returned task has already completed.
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentEntranceFullObject>>(dataTables));
        }

        public Task<List<ViewDocDocumentEntranceObject>> GetFullSetByIds(List<int> ids)
        {
            var dataTables = _context.Set<ViewDocDocumentEntrance>()
                .Join(ids, documentEntrance => documentEntrance.Id, idsObject => idsObject, (documentEntrance, idsObject) => new { documentEntrance, idsObject })
                .Where(h => h.documentEntrance.Eid == _global.Eid && h.documentEntrance.Active)
                .Select(h => h.documentEntrance);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentEntranceObject>>(dataTables));
        }

        public Task<List<ViewDocDocumentEntranceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var dataTables = _context.Set<ViewDocDocumentEntranceBase>()
                .Join(ids, documentEntrance => documentEntrance.Id, idsObject => idsObject, (documentEntrance, idsObject) => new { documentEntrance, idsObject })
                .Where(h => h.documentEntrance.Eid == _global.Eid && h.documentEntrance.Active)
                .Select(h => h.documentEntrance);
            return Task.FromResult(_mapper.Map<List<ViewDocDocumentEntranceBaseObject>>(dataTables));
        }

        /// <summary>
        /// The caller's arguments go to GetAllData in the order spName, foreignValue, cmmKeyword,
        /// which differs from this method's parameter order.
        /// </summary>
        public async Task<List<ViewDocDocumentEntranceFullObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocDocumentEntranceFullObject>>(await GetAllData<ViewDocDocumentEntranceFull>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocDocumentEntranceObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocDocumentEntranceObject>>(await GetAllData<ViewDocDocumentEntrance>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewDocDocumentEntranceBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewDocDocumentEntranceBaseObject>>(await GetAllData<ViewDocDocumentEntranceBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<ViewDocDocumentEntranceFullObject> Insert(ViewDocDocumentEntranceFullObject input)
        {
            // A one-item list goes through the same bulk path. If that path returns nothing, the
            // call fails with BadRequest instead of returning null.
            var objSaved = await BulkInsert(new List<ViewDocDocumentEntranceFullObject> { input });
            return objSaved.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<ViewDocDocumentEntranceFullObject>> BulkInsert(List<ViewDocDocumentEntranceFullObject> input)
        {
            // This calls the generic base BulkInsert<T>, not itself, and then maps what the base
            // returns back to the Full object type.
            return _mapper.Map<List<ViewDocDocumentEntranceFullObject>>(await BulkInsert<ViewDocDocumentEntranceFullObject>(input));
        }

        public async Task Update(ViewDocDocumentEntranceFullObject input)
        {
            // The result is thrown away, since the call only checks existence. Updating an
            // inactive record or one from another tenant throws NotFound before any write happens.
            await GetById(input.Id);
            await BulkUpdate(new List<ViewDocDocumentEntranceFullObject> { input });
        }

        public async Task BulkUpdate(List<ViewDocDocumentEntranceFullObject> input)
        {
             // No existence or tenant check is done here, unlike Update, so callers of the bulk
             // form get no per-item NotFound.
             await BulkUpdate<ViewDocDocumentEntranceFullObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup enforces the tenant filter but not the active one, so a record that is
            // already inactive can be reactivated through this method; other ids throw 404.
            var objFound = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            // The id passed on comes from the tenant-checked lookup above, so Active is called
            // only for a record this tenant owns.
            await Active(objFound.Id, active);
        }
    }
}
