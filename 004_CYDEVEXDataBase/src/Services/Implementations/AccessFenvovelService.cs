/*
 * Reads and writes GenAccessFenvovel records in three shapes (the table entity, a full view and a
 * base view), each returned as its matching Transverse object. Every query filters on the Eid held
 * by the injected Global. All reads except the two SetActive lookups also require Active to be
 * true, so records of another Eid or switched off are treated as absent. Single-record reads call
 * the inherited filtered lookups and throw a NotFound ApiException on no match. Set reads join the
 * DbSet with the id list and map through AutoMapper. Writes pass to the inherited bulk insert and
 * update.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The second and third type arguments are the full and base views. The base class receives the
    /// context and Global, and its filtered, bulk, GetAllData and Active helpers are what the
    /// methods below call.
    /// </summary>
    public class AccessFenvovelService : BaseRepository<GenAccessFenvovel, ViewGenAccessFenvovel, ViewGenAccessFenvovelBase, CYDEVEXContext>
    {
        private readonly ILogger<AccessFenvovelService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is part of every filter in this class, which keeps each call within the current
        /// Eid.
        /// </summary>
        private readonly Global _global;
        /// <summary>
        /// Used by the set reads, the GetAll methods and BulkInsert; the single-record reads return
        /// the base helpers' results unmapped.
        /// </summary>
        private readonly IMapper _mapper;

        public AccessFenvovelService(ILogger<AccessFenvovelService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region GET
        #region BY Id
        public async Task<Transverse.Models.Objects.GenAccessFenvovelObject> GetById(int id)
        {
            // FirstOrDefault on an empty result throws NotFound, so callers never receive null.
            // For example, id 5 existing with Active false, or under another Eid, ends in NotFound
            // rather than a result.
            var accessFenvovelE = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            var accessFenvovelEl = accessFenvovelE.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return accessFenvovelEl;
        }

        public async Task<Transverse.Models.Objects.ViewGenAccessFenvovelObject> GetFullById(int id)
        {
            // Same filter as GetById, applied to the full view instead of the table.
            var accessFenvovelE = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            var accessFenvovelEl = accessFenvovelE.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return accessFenvovelEl;
        }

        public async Task<Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject> GetBaseById(int id)
        {
            var accessFenvovelE = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active == true);
            var accessFenvovelEl = accessFenvovelE.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return accessFenvovelEl;
        }

        #endregion
        #region BY Ids
        public Task<List<Transverse.Models.Objects.GenAccessFenvovelObject>> GetSetByIds(List<int> ids)
        {
            var e = _context.Set<GenAccessFenvovel>();
            var idsObjects = ids;
            // The inner join keeps only records whose Id appears in the list, then the Eid and
            // Active filter drops the rest. An empty list gives an empty result. An id listed
            // twice yields its record twice, because the join emits one pair per matching list
            // entry.
            var accessFenvovelE = e.Join(idsObjects, accessFenvovel => accessFenvovel.Id, idsObject => idsObject, (accessFenvovel, idsObject) => new { accessFenvovel, idsObject })
                               .Where(h => h.accessFenvovel.Eid == _global.Eid && h.accessFenvovel.Active == true).Select(h => h.accessFenvovel);

            // The query runs while the mapper enumerates it, before the call returns, so the
            // returned Task is already completed and no database work is awaited.
            return Task.FromResult(_mapper.Map<List<Transverse.Models.Objects.GenAccessFenvovelObject>>(accessFenvovelE));
        }

        public Task<List<Transverse.Models.Objects.ViewGenAccessFenvovelObject>> GetFullSetByIds(List<int> ids)
        {
            var e = _context.Set<ViewGenAccessFenvovel>();
            var idsObjects = ids;
            // Same join as GetSetByIds, against the full view's Id.
            var accessFenvovelE = e.Join(idsObjects, accessFenvovel => accessFenvovel.Id, idsObject => idsObject, (accessFenvovel, idsObject) => new { accessFenvovel, idsObject })
                               .Where(h => h.accessFenvovel.Eid == _global.Eid && h.accessFenvovel.Active == true).Select(h => h.accessFenvovel);

            return Task.FromResult(_mapper.Map<List<Transverse.Models.Objects.ViewGenAccessFenvovelObject>>(accessFenvovelE));
        }

        public Task<List<Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var e = _context.Set<ViewGenAccessFenvovelBase>();
            var idsObjects = ids;
            var accessFenvovelE = e.Join(idsObjects, accessFenvovel => accessFenvovel.Id, idsObject => idsObject, (accessFenvovel, idsObject) => new { accessFenvovel, idsObject })
                               .Where(h => h.accessFenvovel.Eid == _global.Eid && h.accessFenvovel.Active == true).Select(h => h.accessFenvovel);

            return Task.FromResult(_mapper.Map<List<Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject>>(accessFenvovelE));
        }

        #endregion
        #region BY Code
        public async Task<Transverse.Models.Objects.GenAccessFenvovelObject> GetByCode(string code)
        {
            // Matching is by code, Eid and Active. If several active records of one Eid share a
            // code, FirstOrDefault returns one of them with no ordering given here.
            var accessFenvovelE = await GetFilteredAsync(x => x.AccessFenvovelCode == code && x.Eid == _global.Eid && x.Active == true);
            var accessFenvovelEl = accessFenvovelE.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return accessFenvovelEl;
        }

        public async Task<Transverse.Models.Objects.ViewGenAccessFenvovelObject> GetFullByCode(string code)
        {
            var accessFenvovelE = await GetViewFilteredAsync(x => x.AccessFenvovelCode == code && x.Eid == _global.Eid && x.Active == true);
            var accessFenvovelEl = accessFenvovelE.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return accessFenvovelEl;
        }

        public async Task<Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject> GetBaseByCode(string code)
        {
            var accessFenvovelE = await GetViewBaseFilteredAsync(x => x.AccessFenvovelCode == code && x.Eid == _global.Eid && x.Active == true);
            var accessFenvovelEl = accessFenvovelE.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            return accessFenvovelEl;
        }
        #endregion 
        #region ALL

        /// <summary>
        /// Filtering for the list is left to the inherited GetAllData, which receives the optional
        /// procedure name and foreign value ahead of the keyword, in a different order from this
        /// signature. Its result is then mapped to the object list.
        /// </summary>
        public async Task<List<Transverse.Models.Objects.GenAccessFenvovelObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var accessFenvovelEList = await GetAllData<GenAccessFenvovel>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<Transverse.Models.Objects.GenAccessFenvovelObject>>(accessFenvovelEList);
        }

        public async Task<List<Transverse.Models.Objects.ViewGenAccessFenvovelObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var accessFenvovelEList = await GetAllData<ViewGenAccessFenvovel>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<Transverse.Models.Objects.ViewGenAccessFenvovelObject>>(accessFenvovelEList);
        }

        public async Task<List<Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var accessFenvovelEList = await GetAllData<ViewGenAccessFenvovelBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<Transverse.Models.Objects.ViewGenAccessFenvovelBaseObject>>(accessFenvovelEList);
        }

        #endregion
        #endregion

        #region BULK
        public async Task<Transverse.Models.Objects.GenAccessFenvovelObject> Insert(Transverse.Models.Objects.GenAccessFenvovelObject input)
        {
            // The single input is wrapped in a one-element collection expression and sent through
            // BulkInsert. An empty result is reported as BadRequest.
            var inputResult = await BulkInsert([input]);
            return inputResult.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<Transverse.Models.Objects.GenAccessFenvovelObject>> BulkInsert(List<Transverse.Models.Objects.GenAccessFenvovelObject> input)
        {
            // The explicit type argument makes this call the inherited generic BulkInsert. Without
            // it, overload resolution would choose this method again, since applicable members of
            // the derived class win. That would recurse without end.
            var insertResult = await BulkInsert<Transverse.Models.Objects.GenAccessFenvovelObject>(input);
            var mappedResult = _mapper.Map<List<Transverse.Models.Objects.GenAccessFenvovelObject>>(insertResult);
            return mappedResult;
        }

        public async Task Update(Transverse.Models.Objects.GenAccessFenvovelObject input)
        {
            // The result is discarded. The call only throws NotFound when the id is missing,
            // belongs to another Eid or is inactive, so such records are never updated. Inactive
            // records must be switched on through SetActiveById first.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<Transverse.Models.Objects.GenAccessFenvovelObject> input)
        {
            // As in BulkInsert, the type argument sends the call to the inherited generic method
            // rather than back into this one. Unlike Update, no existence or Eid check is made
            // here.
            await BulkUpdate<Transverse.Models.Objects.GenAccessFenvovelObject>(input);
        }
        #endregion

        public async Task SetActiveById(int id, bool active)
        {
            // Reading the record first limits the switch to records of the current Eid. Active is
            // not filtered here, so an inactive record can be switched back on.
            var accessFenvovelE = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active is given the id read back from the filtered record, which matches the
            // argument once the lookup has succeeded.
            await Active(accessFenvovelE.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is resolved to its id, which is then passed to Active. Inactive records of
            // the current Eid are resolved too, so switching on by code works for them.
            var accessFenvovelE = (await GetFilteredAsync(x => x.AccessFenvovelCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Only the first record found for the code is switched, so other records of the same
            // Eid sharing that code keep their state.
            await Active(accessFenvovelE.Id, active);
        }
    }

}
