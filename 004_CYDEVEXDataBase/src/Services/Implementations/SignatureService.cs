using AutoMapper;
using Microsoft.Data.SqlClient;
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
    /// Data access for signature records in three forms: the entity, the full view and the base
    /// view. Every lookup is limited to the enterprise held in Global.
    /// </summary>
    public class SignatureService : BaseRepository<
        GenSignature,
        ViewGenSignature,
        ViewGenSignatureBase,
        CYDEVEXContext>
    {
        private readonly ILogger<SignatureService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;

        public SignatureService(
            ILogger<SignatureService> logger,
            CYDEVEXContext context,
            Global global,
            IMapper mapper) : base(context, global)
        {
            // Each dependency is checked at construction, so a missing registration fails here
            // rather than on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }

        #region Main definition get

        /// <summary>
        /// Used to get GenSignature by id. use the Repository entity(GenSignature)
        /// </summary>
        /// <param name="id">The identifier value. Obligatory</param>
        /// <returns>ApiException NotFound when data not found. Returns an object of type GenSignature</returns>

        public async Task<GenSignatureObject?> GetById(int id)
        {
            // Only an active record of the current enterprise counts as found. Otherwise NotFound
            // is thrown, so this never returns null despite the nullable return type.
            return (await GetFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Used to get ViewGenSignature by id. use the Repository entity(ViewGenSignature)
        /// </summary>
        /// <param name="id">The identifier value. Obligatory</param>
        /// <returns>ApiException NotFound when data not found. Returns an object of type ViewGenSignature</returns>

        public async Task<ViewGenSignatureObject?> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Used to get ViewGenSignatureBase by id. use the Repository entity(ViewGenSignatureBase)
        /// </summary>
        /// <param name="id">The identifier value. Obligatory</param>
        /// <returns>ApiException NotFound when data not found. Returns an object of type ViewGenSignatureBase</returns>

        public async Task<ViewGenSignatureBaseObject?> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region Main definition obtain list

        /// <summary>
        /// Matches the stored records against the given ids, keeping only active records of the
        /// current enterprise. Ids that are unknown, inactive or owned by another enterprise are
        /// dropped without error, so the result can be shorter than the input. An empty list gives
        /// an empty result.
        /// </summary>
        public Task<List<GenSignatureObject>> GetSetByIds(List<int> ids)
        {
            var query = from signature in _context.Set<GenSignature>()
                        join idsObject in ids on signature.Id equals idsObject
                        where signature.Eid == _global.Eid && signature.Active
                        select signature;

            // Mapping the query runs it right here, synchronously. The returned task is already
            // complete, so awaiting it does no further work.
            return Task.FromResult<List<GenSignatureObject>>(_mapper.Map<List<GenSignatureObject>>(query));
        }

        public Task<List<ViewGenSignatureObject>> GetFullSetByIds(List<int> ids)
        {
            var query = from signature in _context.Set<ViewGenSignature>()
                        join idsObject in ids on signature.Id equals idsObject
                        where signature.Eid == _global.Eid && signature.Active
                        select signature;

            return Task.FromResult<List<ViewGenSignatureObject>>(_mapper.Map<List<ViewGenSignatureObject>>(query));
        }

        public Task<List<ViewGenSignatureBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var query = from signature in _context.Set<ViewGenSignatureBase>()
                        join idsObject in ids on signature.Id equals idsObject
                        where signature.Eid == _global.Eid && signature.Active
                        select signature;

            return Task.FromResult<List<ViewGenSignatureBaseObject>>(_mapper.Map<List<ViewGenSignatureBaseObject>>(query));
        }

        #endregion

        #region Secondary method definition get

        public async Task<GenSignatureObject?> GetByCode(string code)
        {
            // If several active records of the enterprise share the code, the first one returned
            // wins.
            return (await GetFilteredAsync(x => x.SignatureCode == code
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenSignatureObject?> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.SignatureCode == code
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenSignatureBaseObject?> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.SignatureCode == code
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region List definition using Store Procedures

        /// <summary>
        /// The keyword, optional stored procedure name and optional foreign value are passed
        /// unchanged to the base listing. The resulting rows are then mapped to the object type.
        /// </summary>
        public async Task<List<GenSignatureObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<GenSignatureObject>>(
                await GetAllData<GenSignature>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        }

        public async Task<List<ViewGenSignatureObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenSignatureObject>>(
                await GetAllData<ViewGenSignature>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        }

        public async Task<List<ViewGenSignatureBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenSignatureBaseObject>>(
                await GetAllData<ViewGenSignatureBase>(spName: spName, foreignValue: foreignValue, cmmKeyword: cmmKeyword));
        }

        #endregion

        #region Main definition insert

        public async Task<GenSignatureObject?> Insert(GenSignatureObject input)
        {
            // Wraps the single input in a one-item bulk insert. If the bulk call returns null or
            // an empty list, BadRequest is thrown, so a successful call always returns the
            // inserted object.
            return (await BulkInsert(new List<GenSignatureObject>() { input }))?.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<GenSignatureObject>?> BulkInsert(List<GenSignatureObject> input)
        {
            return _mapper.Map<List<GenSignatureObject>>(await BulkInsert<GenSignatureObject>(input));
        }

        #endregion

        #region Main definition update

        public async Task Update(GenSignatureObject input)
        {
            // This lookup comes first so that a record that is missing, inactive or owned by
            // another enterprise throws NotFound before anything is written.
            await GetById(input.Id);

            await BulkUpdate(new List<GenSignatureObject>() { input });
        }

        public async Task BulkUpdate(List<GenSignatureObject> input)
        {
            await BulkUpdate<GenSignatureObject>(input);
        }

        #endregion

        #region Secondary definition active/inactive

        public async Task SetActiveById(int id, bool active)
        {
            // The record is looked up without the active filter, so an inactive record of the
            // current enterprise can be reactivated. Any other id throws NotFound before the flag is
            // changed.
            GenSignatureObject objectData = (await GetFilteredAsync(x => x.Id == id
            && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objectData.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Goes through the same tenant lookup as GetByCode but without the active filter, so an
            // inactive record can be reactivated; an unmatched code throws NotFound before the flag
            // is changed.
            GenSignatureObject objectData = (await GetFilteredAsync(x => x.SignatureCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(objectData.Id, active);
        }

        #endregion

        #region Signatures functions definition


        public async Task<GenSignatureObject?> GetSignatureByHash(string hash)
        {
            // Only the exact hash of an active record of the current enterprise matches. Otherwise
            // NotFound is thrown.
            return (await GetFilteredAsync(x => x.HashSignature == hash
            && x.Eid == _global.Eid
            && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

    }
}
