/*
 * Serves licence parameters of the current tenant in three shapes: the raw entity, a full view and
 * a base view, each mapped to its transport object through AutoMapper. Single lookups go through
 * the inherited filtered queries and turn an empty result into a NotFound ApiException. Id-set
 * lookups query the context directly. Inserts, updates and activation switches are passed on to
 * the generic base repository. The public single-row writers build on the bulk ones, so a change
 * to a bulk method also changes them.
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

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Licence-parameter data access. Every read here is limited to the current tenant
    /// (_global.Eid) and, except the SetActive lookups, to rows with Active set.
    /// </summary>
    public class ParameterService : BaseRepository<LicParameter, ViewLicParameter, ViewLicParameterBase, CYDEVEXContext>
    {
        /// <summary>
        /// Only the constructor touches the logger; no method here writes to it.
        /// </summary>
        private readonly ILogger<ParameterService> _logger;
        /// <summary>
        /// Kept beside the base class's copy so the id-set queries can open a DbSet directly.
        /// </summary>
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is read inside each query predicate, so the tenant in force when the query runs
        /// is the one applied.
        /// </summary>
        private readonly Global _global;

        private readonly IMapper _mapper;

        public ParameterService(ILogger<ParameterService> logger, CYDEVEXContext context, Global global, IMapper mapper)
        : base(context, global)
        {
            // These checks run after the base constructor has already received context and global.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<LicParameterObject> GetById(int id)
        {
            // FirstOrDefault yields null when no active row of this tenant has the id, and that
            // null becomes NotFound rather than being returned.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewLicParameterObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewLicParameterBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Inner-joins the table with the given ids, so ids that match no active row of this tenant
        /// are dropped without error. A duplicate id yields the row twice: ids [5, 5, 9] with row 9
        /// inactive give row 5 two times. An empty list gives an empty result.
        /// </summary>
        public Task<List<LicParameterObject>> GetSetByIds(List<int> ids)
        {
            var returnData = _context.Set<LicParameter>()
                .Join(ids, parameter => parameter.Id, idsObject => idsObject, (parameter, idsObject) => new
                {
                    parameter,
                    idsObject
                })
                .Where(h => h.parameter.Eid == _global.Eid && h.parameter.Active)
                .Select(h => h.parameter);

            // Mapping the IQueryable runs the query synchronously before the Task is created, so
            // callers get an already completed Task.
            return Task.FromResult(_mapper.Map<List<LicParameterObject>>(returnData));
        }

        public Task<List<ViewLicParameterObject>> GetFullSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, run against the full view.
            var returnData = _context.Set<ViewLicParameter>()
                .Join(ids, parameter => parameter.Id, idsObject => idsObject, (parameter, idsObject) => new
                {
                    parameter,
                    idsObject
                })
                .Where(h => h.parameter.Eid == _global.Eid && h.parameter.Active)
                .Select(h => h.parameter);

            return Task.FromResult(_mapper.Map<List<ViewLicParameterObject>>(returnData));
        }

        public Task<List<ViewLicParameterBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same join and filter as GetSetByIds, run against the base view.
            var returnData = _context.Set<ViewLicParameterBase>()
                .Join(ids, parameter => parameter.Id, idsObject => idsObject, (parameter, idsObject) => new
                {
                    parameter,
                    idsObject
                })
                .Where(h => h.parameter.Eid == _global.Eid && h.parameter.Active)
                .Select(h => h.parameter);

            return Task.FromResult(_mapper.Map<List<ViewLicParameterBaseObject>>(returnData));
        }

        public async Task<LicParameterObject> GetByCode(string code)
        {
            // Lookup by code takes the first match, so when several active rows of this tenant
            // share a code, any one of them may be returned.
            return (await GetFilteredAsync(x => x.ParameterCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewLicParameterObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.ParameterCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<ViewLicParameterBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.ParameterCode == code && x.Eid == _global.Eid && x.Active))
                .FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }

        public async Task<List<LicParameterObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The arguments go to GetAllData in a different order than they arrive: spName and
            // foreignValue first, then cmmKeyword.
            return _mapper.Map<List<LicParameterObject>>(await this.GetAllData<LicParameter>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewLicParameterObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewLicParameterObject>>(await this.GetAllData<ViewLicParameter>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewLicParameterBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewLicParameterBaseObject>>(await this.GetAllData<ViewLicParameterBase>(spName, foreignValue, cmmKeyword));
        }

        public async Task<LicParameterObject> Insert(LicParameterObject input)
        {
            // Wraps the single object in a one-item list. An empty bulk result becomes BadRequest,
            // not null.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
        }

        public async Task<List<LicParameterObject>> BulkInsert(List<LicParameterObject> input)
        {
            // The explicit type argument binds this call to the generic base method and not to
            // this overload, so it does not recurse.
            return _mapper.Map<List<LicParameterObject>>(await this.BulkInsert<LicParameterObject>(input));
        }

        public async Task Update(LicParameterObject input)
        {
            // Runs first so that an id that is missing, inactive or of another tenant throws
            // NotFound before any write. An inactive row therefore has to be reactivated before it
            // can be updated here.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<LicParameterObject> input)
        {
            // Makes no existence or tenant check of its own. Only Update adds one, for its single
            // row.
            await this.BulkUpdate<LicParameterObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // This lookup finds active and inactive rows of the current tenant. A row that is
            // already inactive is found here and can be switched back on through this method.
            var parameter = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            // The base switch receives the Id of the row found above, never the caller's raw id.
            await Active(parameter.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // The same rule as SetActiveById applies. Only a row of this tenant is found, active
            // or not, and its Id is what gets switched.
            var parameter = (await GetFilteredAsync(x => x.ParameterCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            await Active(parameter.Id, active);
        }
    }
}
