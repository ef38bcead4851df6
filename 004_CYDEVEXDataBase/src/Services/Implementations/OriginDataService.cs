using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OriginData;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Linq.Expressions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// Service for origin-data rows. Every read filters on the caller's Eid from Global, so rows of
    /// another Eid are never returned. Lookups by id or code also require Active.
    /// </summary>
    public class OriginDataService : BaseRepository<RepOriginData, ViewRepOriginData, ViewRepOriginDataBase, CYDEVEXContext>
    {
        private readonly ILogger<OriginDataService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public OriginDataService(ILogger<OriginDataService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            // Each dependency is checked for null, so a missing registration fails when the
            // service is built, not on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        public async Task<RepOriginDataObject> GetById(int id)
        {
            IEnumerable<RepOriginData>? data = await GetFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active);
            // A row that is missing, inactive or of another Eid all give the same NotFound.
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepOriginDataObject> GetFullById(int id)
        {
            IEnumerable<ViewRepOriginData>? data = await GetViewFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepOriginDataBaseObject> GetBaseById(int id)
        {
            IEnumerable<ViewRepOriginDataBase>? data = await GetViewBaseFilteredAsync(x =>
                x.Id == id &&
                x.Eid == _global.Eid &&
                x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public Task<List<RepOriginDataObject>> GetSetByIds(List<int> ids)
        {
            DbSet<RepOriginData> dbSetEntries = _context.Set<RepOriginData>();

            // The ids list is joined in the query, so duplicate ids produce duplicate rows. An
            // empty list gives an empty result, not NotFound. Ids that are missing, inactive or of
            // another Eid are dropped without error.
            IEnumerable<RepOriginData>? data = from originData in dbSetEntries
                                               join idsObject in ids on originData.Id equals idsObject
                                               where originData.Eid == _global.Eid &&
                                               originData.Active
                                               select originData;

            // The query runs synchronously when the mapper enumerates it. Task.FromResult only
            // wraps the finished list.
            return Task.FromResult(_mapper.Map<List<RepOriginDataObject>>(data));
        }

        public Task<List<ViewRepOriginDataObject>> GetFullSetByIds(List<int> ids)
        {
            DbSet<ViewRepOriginData> dbSetEntries = _context.Set<ViewRepOriginData>();

            IEnumerable<ViewRepOriginData>? data = from originData in dbSetEntries
                                                   join idsObject in ids on originData.Id equals idsObject
                                                   where originData.Eid == _global.Eid &&
                                                   originData.Active
                                                   select originData;

            return Task.FromResult(_mapper.Map<List<ViewRepOriginDataObject>>(data));
        }

        public Task<List<ViewRepOriginDataBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            DbSet<ViewRepOriginDataBase> dbSetEntries = _context.Set<ViewRepOriginDataBase>();

            IEnumerable<ViewRepOriginDataBase>? data = from originData in dbSetEntries
                                                       join idsObject in ids on originData.Id equals idsObject
                                                       where originData.Eid == _global.Eid &&
                                                       originData.Active
                                                       select originData;

            return Task.FromResult(_mapper.Map<List<ViewRepOriginDataBaseObject>>(data));
        }

        public async Task<RepOriginDataObject> GetByCode(string code)
        {
            IEnumerable<RepOriginData>? data = await GetFilteredAsync(x =>
                x.OriginDataCode == code &&
                x.Eid == _global.Eid &&
                x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepOriginDataObject> GetFullByCode(string code)
        {
            IEnumerable<ViewRepOriginData>? data = await GetViewFilteredAsync(x =>
                x.OriginDataCode == code &&
                x.Eid == _global.Eid &&
                x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewRepOriginDataBaseObject> GetBaseByCode(string code)
        {
            IEnumerable<ViewRepOriginDataBase>? data = await GetViewBaseFilteredAsync(x =>
                x.OriginDataCode == code &&
                x.Eid == _global.Eid &&
                x.Active);
            return data.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<RepOriginDataObject>> GetAll
        (
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            // cmmKeyword is passed last to GetAllData, after spName and foreignValue, although it
            // comes first in this method's signature.
            return _mapper.Map<List<RepOriginDataObject>>
                (
                    await GetAllData<RepOriginData>(spName, foreignValue, cmmKeyword)
                );
        }
        public async Task<List<ViewRepOriginDataObject>> GetAllFull
        (
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            return _mapper.Map<List<ViewRepOriginDataObject>>
                (
                    await GetAllData<ViewRepOriginData>(spName, foreignValue, cmmKeyword)
                );
        }
        public async Task<List<ViewRepOriginDataBaseObject>> GetAllBase
        (
            string cmmKeyword,
            string? spName = null,
            int? foreignValue = null
        )
        {
            return _mapper.Map<List<ViewRepOriginDataBaseObject>>
                (
                    await GetAllData<ViewRepOriginDataBase>(spName, foreignValue, cmmKeyword)
                );
        }

        public async Task<RepOriginDataObject> Insert(RepOriginDataObject input)
        {
            List<RepOriginDataObject> result = await BulkInsert(new List<RepOriginDataObject> { input });
            // Inserts through the bulk path with one item. An empty result is turned into
            // BadRequest.
            return result.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<RepOriginDataObject>> BulkInsert(List<RepOriginDataObject> input)
        {
            return _mapper.Map<List<RepOriginDataObject>>(await BulkInsert<RepOriginDataObject>(input));
        }

        public async Task Update(RepOriginDataObject input)
        {
            // Runs GetById first, so an id that is inactive or belongs to another Eid fails with
            // NotFound before any write. BulkUpdate on its own does no such check.
            await GetById(input.Id);
            await BulkUpdate(new List<RepOriginDataObject> { input });
        }

        public async Task BulkUpdate(List<RepOriginDataObject> input)
        {
            await BulkUpdate<RepOriginDataObject>(input);
        }

        public async Task SetActiveById(int id, bool active)
        {
            // Unlike GetById, this lookup has no Active filter, so an inactive row can still be
            // found and reactivated. The Eid check still applies.
            RepOriginDataObject data = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(data.Id, active);
        }
        public async Task SetActiveByCode(string code, bool active)
        {
            RepOriginDataObject data = (await GetFilteredAsync(x => x.OriginDataCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(data.Id, active);
        }

        public async Task<List<RepOriginDataObject>> GetByIdReport(int idReport)
        {
            IEnumerable<RepOriginData>? data = await GetFilteredAsync(x =>
                x.IdReport == idReport &&
                x.Eid == _global.Eid &&
                x.Active);
            // An empty match is reported as NotFound rather than as an empty list.
            if (data.Count() > 0)
            {
                return _mapper.Map<List<RepOriginDataObject>>(data);
            }
            else
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }
        }

        public async Task<GetDataFromOriginDataResponse> GetDataFromOriginData(int id, int idObject)
        {
            // GetById limits this to active rows of the current Eid. The row's OriginData text is
            // the name of the stored procedure to run.
            RepOriginDataObject originData = await GetById(id);

            // A null, empty or whitespace procedure name skips the call and ends in NotFound.
            if (!String.IsNullOrWhiteSpace(originData.OriginData))
            {
                // The procedure is called with the object id and the current Eid as @p_id and
                // @p_eid.
                SqlParameter[] parameters = new SqlParameter[]
                {
                new SqlParameter("@p_id",idObject),
                new SqlParameter("@p_eid",_global.Eid),
                };

                List<Text> data = await ExecuteSPRow<Text>(originData.OriginData.Trim(), parameters);

                // Only the first returned row is mapped. Zero rows also end in NotFound.
                if (data.Count > 0)
                {
                    return _mapper.Map<GetDataFromOriginDataResponse>(data.First());
                }
            }

            throw new ApiException(StatusCodeEnum.NotFound);
        }
    }
}
