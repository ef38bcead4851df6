using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository;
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
    /// Reads for one company, taken from Global.Eid, in three shapes: the entity, the full view and
    /// the base view.
    /// </summary>
    public class FamilyFailureService : BaseRepository<EquFamilyFailure, ViewEquFamilyFailure, ViewEquFamilyFailureBase, CYDEVEXContext>
    {
        private readonly ILogger<FamilyFailureService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public FamilyFailureService(ILogger<FamilyFailureService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<EquFamilyFailureObject> GetById(int id)
        {
            // Only an active record of the current company matches, so an inactive or foreign id
            // reports NotFound exactly like a missing one.
            var data = await GetFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid) && (x.Active));

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquFamilyFailureObject> GetFullById(int id)
        {
            var data = await GetViewFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid) && (x.Active));

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewEquFamilyFailureBaseObject> GetBaseById(int id)
        {
            var data = await GetViewBaseFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid) && (x.Active));

            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The ids list is joined in memory against the table, so each call reads every row of the
        /// set; records of other companies and inactive ones are dropped, and ids not found are
        /// skipped without error. An empty list yields an empty result.
        /// </summary>
        public Task<List<EquFamilyFailureObject>> GetSetByIds(List<int> ids)
        {
            var linqQuery = (from familyFailure in _context.Set<EquFamilyFailure>()
                             join idsObject in ids on familyFailure.Id equals idsObject
                             where ((familyFailure.Eid == _global.Eid) && (familyFailure.Active))
                             select familyFailure);

            // The query runs synchronously inside Map; the returned task is already complete and
            // does no asynchronous database work.
            return Task.FromResult(this._mapper.Map<List<EquFamilyFailureObject>>(linqQuery));
        }

        public Task<List<ViewEquFamilyFailureObject>> GetFullSetByIds(List<int> ids)
        {
            var linqQuery = (from familyFailure in _context.Set<ViewEquFamilyFailure>()
                             join idsObject in ids on familyFailure.Id equals idsObject
                             where ((familyFailure.Eid == _global.Eid) && (familyFailure.Active))
                             select familyFailure);

            return Task.FromResult(this._mapper.Map<List<ViewEquFamilyFailureObject>>(linqQuery));
        }

        public Task<List<ViewEquFamilyFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var linqQuery = (from familyFailure in _context.Set<ViewEquFamilyFailureBase>()
                             join idsObject in ids on familyFailure.Id equals idsObject
                             where ((familyFailure.Eid == _global.Eid) && (familyFailure.Active))
                             select familyFailure);

            return Task.FromResult(this._mapper.Map<List<ViewEquFamilyFailureBaseObject>>(linqQuery));
        }

        /// <summary>
        /// Loads through the stored procedure when spName is given, with foreignValue as its
        /// filter, and cmmKeyword selects the search; the mapping happens after loading.
        /// </summary>
        public async Task<List<EquFamilyFailureObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<EquFamilyFailure>(spName, foreignValue, cmmKeyword);

            return this._mapper.Map<List<EquFamilyFailureObject>>(data);
        }

        public async Task<List<ViewEquFamilyFailureObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewEquFamilyFailure>(spName, foreignValue, cmmKeyword);

            return this._mapper.Map<List<ViewEquFamilyFailureObject>>(data);
        }

        public async Task<List<ViewEquFamilyFailureBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            var data = await GetAllData<ViewEquFamilyFailureBase>(spName, foreignValue, cmmKeyword);

            return this._mapper.Map<List<ViewEquFamilyFailureBaseObject>>(data);
        }

        public async Task<EquFamilyFailureObject> Insert(EquFamilyFailureObject input)
        {
            // Wraps the single record in a one-item bulk insert; an empty result is reported as
            // BadRequest.
            return (await BulkInsert(new List<EquFamilyFailureObject> { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<EquFamilyFailureObject>> BulkInsert(List<EquFamilyFailureObject> input)
        {
            var data = await this.BulkInsert<EquFamilyFailureObject>(input);

            return this._mapper.Map<List<EquFamilyFailureObject>>(data);
        }

        public async Task Update(EquFamilyFailureObject input)
        {
            // Called only for its check: it throws NotFound before any write when the record is
            // missing, inactive or belongs to another company.
            await GetById(input.Id);

            await BulkUpdate(new List<EquFamilyFailureObject> { input });
        }

        /// <summary>
        /// Unlike Update, this performs no existence or company check on the records.
        /// </summary>
        public async Task BulkUpdate(List<EquFamilyFailureObject> input)
        {
            await this.BulkUpdate<EquFamilyFailureObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // The lookup finds active and inactive records of the current company, so an inactive
            // record can be reactivated; a missing or foreign id reports NotFound.
            var entity = (await GetFilteredAsync(x => (x.Id == id) && (x.Eid == _global.Eid))).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await this.Active(entity.Id, active);
        }
    }
}
