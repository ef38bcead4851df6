/*
 * Session lookups, inserts, updates, activation toggles and an existing-session check, layered on
 * the generic base repository. Each method comes in up to three shapes, one per entity or view
 * type, and each is mapped to its object type with AutoMapper. Every id or code lookup filters on
 * _global.Eid, so results depend on the request-scoped Global being filled before any call.
 * Single-item inserts and updates route through the bulk versions, and Update and the activation
 * methods look the row up first so a missing row raises NotFound before any write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using FluentValidation;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// The three type arguments select the table entity and the two view entities that the plain,
    /// Full and Base method variants read from.
    /// </summary>
    public class SessionService : BaseRepository<SegSession, ViewSegSession, ViewSegSessionBase, CYDEVEXContext>
    {
        private readonly ILogger<SessionService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public SessionService(
            ILogger<SessionService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // The context and global reach the base through the constructor chain before these
            // checks run; the checks only guard this class's own copies.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        // ========== GET BY ID METHODS ==========
        public async Task<SegSessionObject> GetById(int id)
        {
            // Matches only active rows of the current Eid, so an inactive or other-Eid session
            // with this id throws NotFound just like a missing one.
            var result = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegSessionObject> GetFullById(int id)
        {
            var result = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegSessionBaseObject> GetBaseById(int id)
        {
            var result = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        // ========== SET BY IDS METHODS ==========
        public Task<List<SegSessionObject>> GetSetByIds(List<int> ids)
        {
            // Joining on the id list drops ids that are missing, inactive or of another Eid
            // without raising NotFound, so the result can be shorter than ids, and a repeated id
            // yields its session once per repeat.
            var query = _context.Set<SegSession>()
                .Join(ids, session => session.Id, idsObject => idsObject,
                    (session, idsObject) => new { session, idsObject })
                .Where(h => h.session.Eid == _global.Eid && h.session.Active)
                .Select(h => h.session);

            // Mapping enumerates the query here, synchronously, so the returned task is already
            // complete and any database error throws from this call, not when the task is awaited.
            return Task.FromResult(_mapper.Map<List<SegSessionObject>>(query));
        }

        public Task<List<ViewSegSessionObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewSegSession>()
                .Join(ids, session => session.Id, idsObject => idsObject,
                    (session, idsObject) => new { session, idsObject })
                .Where(h => h.session.Eid == _global.Eid && h.session.Active)
                .Select(h => h.session);

            return Task.FromResult(_mapper.Map<List<ViewSegSessionObject>>(query));
        }

        public Task<List<ViewSegSessionBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewSegSessionBase>()
                .Join(ids, session => session.Id, idsObject => idsObject,
                    (session, idsObject) => new { session, idsObject })
                .Where(h => h.session.Eid == _global.Eid && h.session.Active)
                .Select(h => h.session);

            return Task.FromResult(_mapper.Map<List<ViewSegSessionBaseObject>>(query));
        }

        // ========== GET BY CODE METHODS ==========
        public async Task<SegSessionObject> GetByCode(string code)
        {
            // The code lookup keeps the same active and Eid filter as GetById; if several rows
            // share the code, only the first returned is used.
            var result = await GetFilteredAsync(x => x.SessionCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegSessionObject> GetFullByCode(string code)
        {
            var result = await GetViewFilteredAsync(x => x.SessionCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewSegSessionBaseObject> GetBaseByCode(string code)
        {
            var result = await GetViewBaseFilteredAsync(x => x.SessionCode == code && x.Eid == _global.Eid && x.Active);
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        // ========== GET ALL METHODS ==========
        public async Task<List<SegSessionObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // The arguments go to GetAllData in a different order than this method takes them:
            // spName, foreignValue, then cmmKeyword.
            var result = await GetAllData<SegSession>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<SegSessionObject>>(result);
        }

        public async Task<List<ViewSegSessionObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewSegSession>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewSegSessionObject>>(result);
        }

        public async Task<List<ViewSegSessionBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            var result = await GetAllData<ViewSegSessionBase>(spName, foreignValue, cmmKeyword);
            return _mapper.Map<List<ViewSegSessionBaseObject>>(result);
        }

        // ========== INSERT METHODS ==========
        public async Task<SegSessionObject> Insert(SegSessionObject input)
        {
            // Wraps the input in a one-item list; an empty result from the bulk insert is reported
            // as BadRequest rather than NotFound.
            var result = await BulkInsert(new List<SegSessionObject> { input });
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<SegSessionObject>> BulkInsert(List<SegSessionObject> input)
        {
            // This calls the generic base overload, not itself; the explicit type argument is what
            // picks that overload.
            var result = await BulkInsert<SegSessionObject>(input);
            return _mapper.Map<List<SegSessionObject>>(result);
        }

        // ========== UPDATE METHODS ==========
        public async Task Update(SegSessionObject input)
        {
            // The result is discarded; the call only throws NotFound when the session is absent,
            // inactive or of another Eid, and BulkUpdate has no such check.
            await GetById(input.Id);
            await BulkUpdate(new List<SegSessionObject> { input });
        }

        public async Task BulkUpdate(List<SegSessionObject> input)
        {
            await BulkUpdate<SegSessionObject>(input);
        }

        // ========== ACTIVE METHODS ==========
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup ignores the active flag, so an inactive session of the current tenant
            // can be reactivated by id.
            var result = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Passes the found row's id, not the argument, though the two match by the filter
            // above.
            await Active(result.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // By code works the same way: any session of the current tenant can be found
            // and toggled.
            var result = (await GetFilteredAsync(x => x.SessionCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await Active(result.Id, active);
        }

        // ========== AUTHENTICATION METHODS ==========
        public async Task<SegSessionObject> GetExisting()
        {
            // Replace removes every occurrence, not only a leading one; for example "Bearer abc"
            // becomes "abc".
            var token = _global.Token.Replace("Bearer ", string.Empty);

            // As a FormattableString the interpolated values stay separate from the command text
            // and are handed to Execute alongside it, not pasted into the string here.
            FormattableString sql = $@"EXEC _GetExistingSesion {token}, {_global.IdUser}, {_global.IdProfile}, {_global.Eid}, {_global.Uid}";

            var result = await Execute<SegSession>(sql);

            // An empty result means no existing session matches the token, user, profile, Eid and
            // Uid, which is reported as NotFound.
            if (result.Count == 0)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return result.First();
        }
    }
}
