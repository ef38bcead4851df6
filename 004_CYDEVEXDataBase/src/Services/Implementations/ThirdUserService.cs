/*
 * Reads and writes third-user records limited to the current Eid held in Global, on top of a
 * generic base repository that receives the same context and Global. Reads come in three shapes
 * (the entity, a full view and a base view), either by one id, by a list of ids, or through the
 * base class GetAllData. Single-record reads turn an empty result into a NotFound ApiException.
 * Inserts and updates go through the base bulk methods, and the single-item versions wrap their
 * input in a one-element list.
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
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Linq.Expressions;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class ThirdUserService : BaseRepository<TerThirdUser,ViewTerThirdUser,ViewTerThirdUserBase, CYDEVEXContext>
    {
        private readonly ILogger<ThirdUserService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ThirdUserService(ILogger<ThirdUserService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<TerThirdUserObject> GetById(int id)
        {
            // The filter requires a matching id, the caller's Eid and Active, so a record that
            // exists but is inactive or belongs to another Eid is reported as NotFound, just like
            // a missing id.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerThirdUserObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewTerThirdUserBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Ids with no active match in the current Eid are dropped silently rather than raising
        /// NotFound. A repeated id yields its record once per occurrence in the list, since each
        /// occurrence joins separately.
        /// </summary>
        public Task<List<TerThirdUserObject>> GetSetByIds(List<int> ids)
        {
            IEnumerable<TerThirdUser> result =
                from thirdUser in _context.Set<TerThirdUser>()
                join idsObject in ids on thirdUser.Id equals idsObject
                where thirdUser.Eid == _global.Eid && thirdUser.Active
                select thirdUser;

            // The query runs synchronously while AutoMapper enumerates it, so the returned task is
            // already complete.
            return Task.FromResult(_mapper.Map<List<TerThirdUserObject>>(result));
        }

        public Task<List<ViewTerThirdUserObject>> GetFullSetByIds(List<int> ids)
        {
            IEnumerable<ViewTerThirdUser> result =
                from thirdUser in _context.Set<ViewTerThirdUser>()
                join idsObject in ids on thirdUser.Id equals idsObject
                where thirdUser.Eid == _global.Eid && thirdUser.Active
                select thirdUser;

            return Task.FromResult(_mapper.Map<List<ViewTerThirdUserObject>>(result));
        }

        public Task<List<ViewTerThirdUserBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IEnumerable<ViewTerThirdUserBase> result =
                from thirdUser in _context.Set<ViewTerThirdUserBase>()
                join idsObject in ids on thirdUser.Id equals idsObject
                where thirdUser.Eid == _global.Eid && thirdUser.Active
                select thirdUser;

            return Task.FromResult(_mapper.Map<List<ViewTerThirdUserBaseObject>>(result));
        }

        public async Task<List<TerThirdUserObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            // spName, foreignValue and cmmKeyword are handed unchanged to GetAllData, which
            // decides how they filter; the result is then mapped to transfer objects.
            return _mapper.Map<List<TerThirdUserObject>>(await GetAllData<TerThirdUser>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewTerThirdUserObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewTerThirdUserObject>>(await GetAllData<ViewTerThirdUser>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewTerThirdUserBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewTerThirdUserBaseObject>>(await GetAllData<ViewTerThirdUserBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<TerThirdUserObject?> Insert(TerThirdUserObject input)
        {
            // An empty insert result is turned into BadRequest, so despite the nullable return
            // type this method returns a value or throws.
            return (await BulkInsert(new List<TerThirdUserObject>() { input })).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<TerThirdUserObject>?> BulkInsert(List<TerThirdUserObject> input)
        {
            return _mapper.Map<List<TerThirdUserObject>>(await BulkInsert<TerThirdUserObject>(input));
        }

        public async Task Update(TerThirdUserObject input)
        {
            // The lookup only serves as a guard: it throws NotFound when the record is missing,
            // inactive or outside the current Eid. BulkUpdate itself runs no such check.
            _ = await GetById(input.Id);
            await BulkUpdate(new List<TerThirdUserObject>() { input });
        }

        public async Task BulkUpdate(List<TerThirdUserObject> input)
        {
            await BulkUpdate<TerThirdUserObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this lookup does not require Active, so an inactive record can still
            // be found and switched back on.
            var objToUpdate = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(objToUpdate.Id, active);
        }
    }
}
