/*
 * Reads, inserts, updates and toggles the active flag of period contract records in three shapes:
 * the table entity, a full view and a base view. The by-id, by-code and set lookups filter on the
 * current tenant's Eid from Global and on active rows. Single lookups throw ApiException with
 * NotFound on a miss. The set lookups join a database set against an in-memory id list and map the
 * result synchronously. Inserts and updates hand the work to the generic bulk methods of
 * BaseRepository, and the single-record variants wrap their input in a one-item list.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class PeriodContractService :
        BaseRepository<CntPeriodContract, ViewCntPeriodContract, ViewCntPeriodContractBase, CYDEVEXContext>
    {
        private readonly ILogger<PeriodContractService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Supplies Eid, the tenant key that every lookup in this class compares against.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;

        /// <summary>
        /// Each dependency is null-checked, and the context and Global are also handed to the base
        /// repository, which uses them in the inherited filtered reads and bulk writes.
        /// </summary>
        public PeriodContractService(ILogger<PeriodContractService> logger, CYDEVEXContext context, Global global, IMapper mapper)
            : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Get

        /// <summary>
        /// Each GetBy lookup is limited to the current tenant and to active rows. A miss
        /// raises 404 instead of returning null.
        /// </summary>
        public async Task<CntPeriodContractObject> GetById(int id)
        {
            return (await GetFilteredAsync(x =>
                                                x.Id == id
                                                && x.Eid == _global.Eid
                                                && x.Active
                                          )
              ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same id, tenant and active rule as GetById, but it reads the full view and returns its
        /// object shape.
        /// </summary>
        public async Task<ViewCntPeriodContractObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x =>
                                                        x.Id == id
                                                        && x.Eid == _global.Eid
                                                        && x.Active
                                              )
                  ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Same rule again over the base view, which gives the lighter base object shape.
        /// </summary>
        public async Task<ViewCntPeriodContractBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x =>
                                                        x.Id == id
                                                        && x.Eid == _global.Eid
                                                        && x.Active
                                                  )
                  ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Unlike the single lookups, ids with no active row for this tenant are left out instead
        /// of raising NotFound. An empty id list gives an empty list.
        /// </summary>
        public Task<List<CntPeriodContractObject>> GetSetByIds(List<int> ids)
        {
            var periodContractDbSet = _context.Set<CntPeriodContract>();

            var query = from periodContract in periodContractDbSet
                        join idsObject in ids on periodContract.Id equals idsObject
                        where periodContract.Eid == _global.Eid && periodContract.Active
                        select periodContract;

            // The mapper enumerates the query here, so the database is read synchronously, and
            // Task.FromResult only wraps a list that is already built.
            return Task.FromResult(_mapper.Map<List<CntPeriodContractObject>>(query));
        }

        /// <summary>
        /// Set lookup over the full view, with the same omission rule as GetSetByIds.
        /// </summary>
        public Task<List<ViewCntPeriodContractObject>> GetFullSetByIds(List<int> ids)
        {
            var periodContractDbSet = _context.Set<ViewCntPeriodContract>();

            var query = from periodContract in periodContractDbSet
                        join idsObject in ids on periodContract.Id equals idsObject
                        where periodContract.Eid == _global.Eid && periodContract.Active
                        select periodContract;

            return Task.FromResult(_mapper.Map<List<ViewCntPeriodContractObject>>(query));
        }

        /// <summary>
        /// Set lookup over the base view, with the same omission rule as GetSetByIds.
        /// </summary>
        public Task<List<ViewCntPeriodContractBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var periodContractDbSet = _context.Set<ViewCntPeriodContractBase>();

            var query = from periodContract in periodContractDbSet
                        join idsObject in ids on periodContract.Id equals idsObject
                        where periodContract.Eid == _global.Eid && periodContract.Active
                        select periodContract;

            return Task.FromResult(_mapper.Map<List<ViewCntPeriodContractBaseObject>>(query));
        }

        /// <summary>
        /// The code is compared by plain equality. If several active rows of the tenant share it,
        /// FirstOrDefault returns one of them and raises no error.
        /// </summary>
        public async Task<CntPeriodContractObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(
                                            x =>
                                                x.PeriodContractCode == code
                                                && x.Eid == _global.Eid
                                                && x.Active
                                          )
                  ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Code lookup over the full view, with the same tenant, active and NotFound rules as
        /// GetByCode.
        /// </summary>
        public async Task<ViewCntPeriodContractObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(
                                                            x =>
                                                                x.PeriodContractCode == code
                                                                && x.Eid == _global.Eid
                                                                && x.Active
                                              )
                  ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Code lookup over the base view, with the same rules as GetByCode.
        /// </summary>
        public async Task<ViewCntPeriodContractBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(
                                                    x =>
                                                        x.PeriodContractCode == code
                                                        && x.Eid == _global.Eid
                                                        && x.Active
                                              )
                  ).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// The keyword, procedure name and foreign value are passed unchanged to the generic
        /// GetAllData for the table entity, and the rows it returns are mapped to object form.
        /// </summary>
        public async Task<List<CntPeriodContractObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CntPeriodContractObject>>(await GetAllData<CntPeriodContract>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));

        /// <summary>
        /// Same pass-through as GetAll, but over the full view.
        /// </summary>
        public async Task<List<ViewCntPeriodContractObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCntPeriodContractObject>>(await GetAllData<ViewCntPeriodContract>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        /// <summary>
        /// Same pass-through as GetAll, but over the base view.
        /// </summary>
        public async Task<List<ViewCntPeriodContractBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCntPeriodContractBaseObject>>(await GetAllData<ViewCntPeriodContractBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));


        #endregion Get

        #region Insert

        /// <summary>
        /// Goes through the bulk path with a single item. If nothing comes back, BadRequest is
        /// raised rather than NotFound, because the failure is in the write, not in a lookup.
        /// </summary>
        public async Task<CntPeriodContractObject> Insert(CntPeriodContractObject input)
        {
            var insertedEntities = await BulkInsert(new List<CntPeriodContractObject> { input });

            return insertedEntities.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        /// <summary>
        /// The explicit type argument makes the call bind to the generic base BulkInsert rather
        /// than to this non-generic method itself. The records it returns are then mapped back to
        /// the object type.
        /// </summary>
        public async Task<List<CntPeriodContractObject>> BulkInsert(List<CntPeriodContractObject> input)
        => _mapper.Map<List<CntPeriodContractObject>>(await BulkInsert<CntPeriodContractObject>(input));

        #endregion Insert

        #region Update

        /// <summary>
        /// GetById runs first and its result is discarded. It serves as a guard, so an id that is
        /// missing, inactive or owned by another tenant raises NotFound before anything is written.
        /// </summary>
        public async Task Update(CntPeriodContractObject input)
        {
            await GetById(input.Id);
            await BulkUpdate(new List<CntPeriodContractObject> { input });
        }

        /// <summary>
        /// As in BulkInsert, the explicit type argument selects the generic base method. This bulk
        /// path does no existence check of its own.
        /// </summary>
        public async Task BulkUpdate(List<CntPeriodContractObject> input)
        => await BulkUpdate<CntPeriodContractObject>(input);

        #endregion Update

        #region Set

        /// <summary>
        /// The lookup finds rows of the current tenant, active or not. A record that is already
        /// inactive is therefore found and switched here; a missing one raises 404.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var objectToArchived = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The found row's Id is the requested id. The lookup only ensures that the row exists
            // for this tenant before Active changes it.
            await Active(objectToArchived.Id, active);
        }

        /// <summary>
        /// Same lookup rule as SetActiveById: the code must match a row of the current tenant,
        /// active or not, or 404 is raised.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            // The code is first resolved to a row, because Active works by id. An unknown code, or
            // one belonging to another tenant, raises NotFound.
            var objectToArchived = (await GetFilteredAsync(x => x.PeriodContractCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Switches the row found by code through the same Active call that SetActiveById uses.
            await Active(objectToArchived.Id, active);
        }

        #endregion Set
    }
}
