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
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations
{
    public class FeeService : BaseRepository<CatFee, ViewCatFee, ViewCatFeeBase, CYDEVEXContext>
    {
        private readonly ILogger<FeeService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public FeeService(
            ILogger<FeeService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper)
            : base(context, global)
        {
            // Each dependency is checked here, so a missing registration fails on construction and
            // not on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region * CRUD Operations By Id *

        /// <summary>
        /// Gets Fee by Id from the CatFee table
        /// </summary>
        /// <param name="id"></param>
        public async Task<CatFeeObject> GetById(int id)
        {
            // Filters by company and Active, so a fee of another company or an inactive one reads
            // as NotFound, never as a separate error.
            return (await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets Fee by Id from the ViewCatFee table
        /// </summary>
        /// <param name="id"></param>
        public async Task<ViewCatFeeObject> GetFullById(int id)
        {
            return (await this.GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets Fee by Id from the ViewCatFeeBase table
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<ViewCatFeeBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Returns a list of the CatFee table filtered by a set of Ids
        /// </summary>
        /// <param name="ids">A bundle of Ids in the form of a list of intengers to search.</param>
        public Task<List<CatFeeObject>> GetSetByIds(List<int> ids)
        {
            // Only rows of the current company (_global.Eid) that are active are kept; ids that
            // match nothing are dropped silently, and an empty list gives an empty result rather
            // than NotFound.
            var data = _context.Set<CatFee>()
                .Join(ids, fee => fee.Id, idsObject => idsObject, (fee, idsObject) => new { fee, idsObject }).Where(h => h.fee.Eid == _global.Eid && h.fee.Active)
                .Select(h => h.fee);

            // The query is enumerated synchronously here by AutoMapper, so the returned task is
            // already complete; ids is an in-memory list joined against the table, and a duplicate
            // id in it yields that fee twice.
            return Task.FromResult(_mapper.Map<List<CatFeeObject>>(data));
        }

        /// <summary>
        /// Returns a list of the ViewCatFee table filtered by a set of Ids
        /// </summary>
        /// <param name="ids">A bundle of Ids in the form of a list of intengers to search.</param>
        public Task<List<ViewCatFeeObject>> GetFullSetByIds(List<int> ids)
        {
            // Same rule as GetSetByIds over ViewCatFee: current company, active only, unmatched
            // ids dropped, duplicate ids repeat the row.
            var data = _context.Set<ViewCatFee>()
                .Join(ids, fee => fee.Id, idsObject => idsObject, (fee, idsObject) => new { fee, idsObject }).Where(h => h.fee.Eid == _global.Eid && h.fee.Active)
                .Select(h => h.fee);

            return Task.FromResult(_mapper.Map<List<ViewCatFeeObject>>(data));
        }

        /// <summary>
        /// Returns a list of the ViewCatFeeBase table filtered by a set of Ids
        /// </summary>
        /// <param name="ids">A bundle of Ids in the form of a list of intengers to search.</param>
        public Task<List<ViewCatFeeBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Same rule as GetSetByIds over ViewCatFeeBase: current company, active only,
            // unmatched ids dropped, duplicate ids repeat the row.
            var data = _context.Set<ViewCatFeeBase>()
                .Join(ids, fee => fee.Id, idsObject => idsObject, (fee, idsObject) => new { fee, idsObject }).Where(h => h.fee.Eid == _global.Eid && h.fee.Active)
                .Select(h => h.fee);

            return Task.FromResult(_mapper.Map<List<ViewCatFeeBaseObject>>(data));
        }

        #endregion CRUD Operations By Id

        #region * CRUD Operations By Code *

        /// <summary>
        /// Gets Fee by Code from the CatFee table
        /// </summary>
        /// <param name="code"></param>
        public async Task<CatFeeObject> GetByCode(string code)
        {
            // When more than one active fee of the company has the same code, the first one
            // returned by GetFilteredAsync is taken.
            return (await this.GetFilteredAsync(x => x.FeeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets Fee by Code from the ViewCatFee table
        /// </summary>
        /// <param name="code"></param>
        public async Task<ViewCatFeeObject> GetFullByCode(string code)
        {
            return (await this.GetViewFilteredAsync(x => x.FeeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Gets Fee by Code from the ViewCatFeeBase table
        /// </summary>
        /// <param name="code"></param>
        public async Task<ViewCatFeeBaseObject> GetBaseByCode(string code)
        {
            return (await this.GetViewBaseFilteredAsync(x => x.FeeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion CRUD Operations By Code

        #region * GetAll() *

        /// <summary>
        /// Gets all Fees from the CatFee table through keyword search or the given stored
        /// procedure; see GetAllFull for the parameters.
        /// </summary>
        public async Task<List<CatFeeObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<CatFeeObject>>(await this.GetAllData<CatFee>(spName, foreignValue, cmmKeyword));
        }

        /// <summary>
        /// Gets all Fees
        /// </summary>
        /// <param name="cmmKeyword">Search a string in Name, CommonKeys and ApiCode properties.</param>
        /// <param name="spName">Stored Procedure name</param>
        /// <param name="foreignValue">Value used in the 'WHERE VALUE = @value' line in generic stored procedures for autocomplete data.</param>
        public async Task<List<ViewCatFeeObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCatFeeObject>>(await this.GetAllData<ViewCatFee>(spName, foreignValue, cmmKeyword));
        }


        /// <summary>
        /// Gets all Fees from the ViewCatFeeBase table; parameters as in GetAllFull.
        /// </summary>
        public async Task<List<ViewCatFeeBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewCatFeeBaseObject>>(await this.GetAllData<ViewCatFeeBase>(spName, foreignValue, cmmKeyword));
        }

        #endregion GetAll()

        public async Task<CatFeeObject> Insert(CatFeeObject input)
        {
            // A single insert goes through BulkInsert; an empty result is reported as
            // BadRequest.
            var feeObject = (await BulkInsert(new List<CatFeeObject> { input })).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.BadRequest);

            return feeObject;
        }

        public async Task<List<CatFeeObject>> BulkInsert(List<CatFeeObject> input)
        {
            var feeObjects = _mapper.Map<List<CatFeeObject>>(await this.BulkInsert<CatFeeObject>(input));

            return feeObjects;
        }

        public async Task Update(CatFeeObject input)
        {
            // Throws NotFound unless the fee exists, is active and belongs to the current
            // company, so an inactive or foreign fee is never updated through this path.
            _ = await GetById(input.Id);

            await BulkUpdate(new List<CatFeeObject> { input });
        }

        /// <summary>
        /// Unlike Update, no existence, company or active check is made on the items before they
        /// are written.
        /// </summary>
        public async Task BulkUpdate(List<CatFeeObject> input)
        {
            await this.BulkUpdate<CatFeeObject>(input);
        }

        /// <summary>
        /// Changes the Active status by Id. Does not have Fee validation.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="active"></param>
        public async Task SetActiveById(int id, bool active)
        {
            // Lookup is limited to fees of the current company, active or not, so an inactive fee
            // can be reactivated by id here.
            var fee = (await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(fee.Id, active);
        }

        /// <summary>
        /// Changes the Active status by Code. Does not have Fee validation.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="active"></param>
        public async Task SetActiveByCode(string code, bool active)
        {
            // Same limit as SetActiveById: fees of the current company are found by code whether
            // active or not, so an inactive fee can be reactivated.
            var fee = (await this.GetFilteredAsync(x => x.FeeCode == code && x.Eid == _global.Eid)).FirstOrDefault()
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(fee.Id, active);
        }
    }
}
