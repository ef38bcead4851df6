namespace CYDEVEX.DataBase.Services.Implementations
{
    using AutoMapper;
    using Microsoft.EntityFrameworkCore;
    using CYDEVEX.DataBase.Repository.Context;
    using CYDEVEX.DataBase.Repository.Entities;
    using CYDEVEX.DataBase.Repository.Manager;
    using CYDEVEX.DataBase.Utility;
    using CYDEVEX.Transverse.Exceptions;
    using CYDEVEX.Transverse.Models.Objects;
    using CYDEVEX.Transverse.Models.Response.BaseApi;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Contract service. Every lookup here is scoped to the current _global.Eid, and most also
    /// require Active.
    /// </summary>
    public class ContractService : BaseRepository<CntContract, ViewCntContract, ViewCntContractBase, CYDEVEXContext>
    {
        private readonly ILogger<ContractService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public ContractService(ILogger<ContractService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        /// <summary>
        /// FirstOrDefault hides duplicates, and no match, including an inactive record, becomes
        /// NotFound.
        /// </summary>
        public async Task<CntContractObject> GetById(int id)
            => (await GetFilteredAsync(x => x.Id == id
                                          && x.Eid == _global.Eid
                                          && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewCntContractObject> GetFullById(int id)
            => (await GetViewFilteredAsync(x => x.Id == id
                                              && x.Eid == _global.Eid
                                              && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewCntContractBaseObject> GetBaseById(int id)
            => (await GetViewBaseFilteredAsync(x => x.Id == id
                                                  && x.Eid == _global.Eid
                                                  && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

        /// <summary>
        /// Joins the table with the caller's ids, so a duplicated id returns the contract twice. An
        /// empty list returns an empty result. The mapping runs the query synchronously, and
        /// Task.FromResult only wraps the finished list.
        /// </summary>
        public Task<List<CntContractObject>> GetSetByIds(List<int> ids)
        {
            var query = _context.Set<CntContract>();
            var queryWithFilter = query
                .Join(ids, contract => contract.Id, idsObject => idsObject, (contract, idsObject) => new { contract, idsObject })
                .Where(h => h.contract.Eid == _global.Eid && h.contract.Active)
                .Select(h => h.contract);
            return Task.FromResult(_mapper.Map<List<CntContractObject>>(queryWithFilter));
        }

        /// <summary>
        /// Same join as GetSetByIds, against the full view. Duplicate ids also repeat rows here.
        /// </summary>
        public Task<List<ViewCntContractObject>> GetFullSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewCntContract>();
            var queryWithFilter = query
                .Join(ids, contract => contract.Id, idsObject => idsObject, (contract, idsObject) => new { contract, idsObject })
                .Where(h => h.contract.Eid == _global.Eid && h.contract.Active)
                .Select(h => h.contract);
            return Task.FromResult(_mapper.Map<List<ViewCntContractObject>>(queryWithFilter));
        }

        /// <summary>
        /// Same join as GetSetByIds, against the base view.
        /// </summary>
        public Task<List<ViewCntContractBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = _context.Set<ViewCntContractBase>();
            var queryWithFilter = query
                .Join(ids, contract => contract.Id, idsObject => idsObject, (contract, idsObject) => new { contract, idsObject })
                .Where(h => h.contract.Eid == _global.Eid && h.contract.Active)
                .Select(h => h.contract);
            return Task.FromResult(_mapper.Map<List<ViewCntContractBaseObject>>(queryWithFilter));
        }

        /// <summary>
        /// ContractCode is not assumed unique here. The first active match in this Eid wins.
        /// </summary>
        public async Task<CntContractObject> GetByCode(string code)
            => (await GetFilteredAsync(x => x.ContractCode == code
                                          && x.Eid == _global.Eid
                                          && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewCntContractObject> GetFullByCode(string code)
            => (await GetViewFilteredAsync(x => x.ContractCode == code
                                              && x.Eid == _global.Eid
                                              && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<ViewCntContractBaseObject> GetBaseByCode(string code)
            => (await GetViewBaseFilteredAsync(x => x.ContractCode == code
                                                  && x.Eid == _global.Eid
                                                  && x.Active)).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.NotFound);

        public async Task<List<CntContractObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<CntContractObject>>(await GetAllData<CntContract>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewCntContractObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewCntContractObject>>(await GetAllData<ViewCntContract>(spName, foreignValue, cmmKeyword));

        public async Task<List<ViewCntContractBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
            => _mapper.Map<List<ViewCntContractBaseObject>>(await GetAllData<ViewCntContractBase>(spName, foreignValue, cmmKeyword));

        /// <summary>
        /// Wraps the single item in a one-element batch. An empty result from the batch is reported
        /// as BadRequest.
        /// </summary>
        public async Task<CntContractObject> Insert(CntContractObject input)
            => (await BulkInsert([input])).FirstOrDefault() ??
                throw new ApiException(StatusCodeEnum.BadRequest);


        public async Task<List<CntContractObject>> BulkInsert(List<CntContractObject> input)
        {
            var insertsIds = _mapper.Map<List<CntContractObject>>(await BulkInsert<CntContractObject>(input));
            return insertsIds;
        }
        public async Task Update(CntContractObject input)
        {
            // Called only for its NotFound throw. The update is refused when the contract is
            // missing, inactive or belongs to another Eid.
            _ = await this.GetById(input.Id);
            await this.BulkUpdate([input]);
        }
        /// <summary>
        /// Performs no existence or Eid check of its own, unlike Update.
        /// </summary>
        public async Task BulkUpdate(List<CntContractObject> input)
        {
            await this.BulkUpdate<CntContractObject>(input);
        }

        /// <summary>
        /// Deliberately ignores Active, so an inactive contract can still be found and reactivated.
        /// Only the Eid scope is kept, and a missing or foreign-Eid id throws NotFound.
        /// </summary>
        public async Task SetActiveById(int id, bool active)
        {
            var item = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await this.Active(item.Id, active);
        }
        /// <summary>
        /// Same as SetActiveById, but keyed by ContractCode. If several codes match, the first row
        /// returned is the one toggled.
        /// </summary>
        public async Task SetActiveByCode(string code, bool active)
        {
            var item = (await GetFilteredAsync(x => x.ContractCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
            await this.Active(item.Id, active);
        }
    }
}
