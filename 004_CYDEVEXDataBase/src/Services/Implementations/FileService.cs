/*
 * Reads, inserts, updates and switches the active flag of GenFile records for the tenant held in
 * Global, and maps entities to transport objects with AutoMapper. Each read comes in three shapes:
 * the GenFile entity, the ViewGenFile view and the ViewGenFileBase view. There are single lookups
 * by id or code, set lookups by a list of ids, and list reads through GetAllData. Single lookups
 * turn an empty result into an ApiException with NotFound. Update and the SetActive methods run
 * such a lookup before writing, so a record outside the tenant fails before any write.
 */
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Utility;
using AutoMapper;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using System.Linq.Expressions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using Microsoft.Extensions.Logging;
using Microsoft.EntityFrameworkCore;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// File records scoped to the current tenant: every lookup except the hash lookup requires Eid
    /// to match _global.Eid and, except in SetActiveById and SetActiveByCode, the row to be active.
    /// Rows from other tenants or inactive rows behave as missing.
    /// </summary>
    public class FileService : BaseRepository<GenFile, ViewGenFile, ViewGenFileBase, CYDEVEXContext>
    {
        #region Global Variables
        private readonly ILogger<FileService> _logger;
        private readonly CYDEVEXContext _context;
        private readonly Global _global;
        private readonly IMapper _mapper;
        #endregion

        #region Constructor
        /// <summary>
        /// Each dependency is checked for null, and a missing one throws ArgumentNullException.
        /// Context and global also go to the base repository, and are kept here for the direct
        /// queries below.
        /// </summary>
        public FileService(ILogger<FileService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion

        #region GetById Methods
        public async Task<GenFileObject> GetById(int id)
        {
            // Narrows to the id within the caller's tenant and to active rows. If nothing matches,
            // for example id 7 owned by another Eid, FirstOrDefault yields null and the ?? throws
            // ApiException with NotFound, so callers never receive null.
            return (await GetFilteredAsync(x => x.Id == id
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Uses the same filter and NotFound rule as GetById, but reads the ViewGenFile view.
        /// </summary>
        public async Task<ViewGenFileObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id
                                                    && x.Eid == _global.Eid
                                                    && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenFileBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id
                                                    && x.Eid == _global.Eid
                                                    && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion

        #region GetByIds Methods
        public Task<List<GenFileObject>> GetSetByIds(List<int> ids)
        {
            // Joins the table with the caller's id list, then applies the tenant and active
            // filter. Ids that match no row are silently dropped instead of raising NotFound, and
            // an id listed twice yields that file twice. Nothing here orders the result by the
            // order of ids.
            IEnumerable<GenFile> result = _context.Set<GenFile>()
                .Join(ids, file => file.Id, idsObject => idsObject, (file, idsObject) => file)
                .Where(file => file.Eid == _global.Eid
                               && file.Active)
                .Select(file => file);

            // The query is only enumerated when the mapper builds the list, so it runs
            // synchronously and the returned task is already complete.
            return Task.FromResult(_mapper.Map<List<GenFileObject>>(result));
        }

        public Task<List<ViewGenFileObject>> GetFullSetByIds(List<int> ids)
        {
            // Uses the same join and filter as GetSetByIds, over the ViewGenFile view.
            IEnumerable<ViewGenFile> result = _context.Set<ViewGenFile>()
                .Join(ids, file => file.Id, idsObject => idsObject, (file, idsObject) => file)
                .Where(file => file.Eid == _global.Eid
                               && file.Active)
                .Select(file => file);

            return Task.FromResult(_mapper.Map<List<ViewGenFileObject>>(result));
        }

        public Task<List<ViewGenFileBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            IEnumerable<ViewGenFileBase> result = _context.Set<ViewGenFileBase>()
                .Join(ids, file => file.Id, idsObject => idsObject, (file, idsObject) => file)
                .Where(file => file.Eid == _global.Eid
                               && file.Active)
                .Select(file => file);

            return Task.FromResult(_mapper.Map<List<ViewGenFileBaseObject>>(result));
        }

        /// <summary>
        /// Looks up by code under the same tenant and active filter. If several active rows share a
        /// code, FirstOrDefault returns whichever row the query yields first.
        /// </summary>
        public async Task<GenFileObject> GetByCode(string code)
        {
            return (await GetFilteredAsync(x => x.FileCode == code
                                                && x.Eid == _global.Eid
                                                && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenFileObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.FileCode == code
                                                    && x.Eid == _global.Eid
                                                    && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewGenFileBaseObject> GetBaseByCode(string code)
        {
            return (await GetViewBaseFilteredAsync(x => x.FileCode == code
                                                    && x.Eid == _global.Eid
                                                    && x.Active)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        #endregion

        #region GetAll Methods
        public async Task<List<GenFileObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            
            // GetAllData receives the arguments in the order spName, foreignValue, keyword, which
            // differs from this method's parameter order. The base repository decides what
            // filtering it applies.
            var filedata = _mapper.Map<List<GenFileObject>>(await GetAllData<GenFile>(spName, foreignValue, cmmKeyword));
            return filedata;
        }

        public async Task<List<ViewGenFileObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenFileObject>>(await GetAllData<ViewGenFile>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewGenFileBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        {
            return _mapper.Map<List<ViewGenFileBaseObject>>(await GetAllData<ViewGenFileBase>(spName, foreignValue, cmmKeyword));
        }
        #endregion

        #region Insert Methods
        public async Task<GenFileObject> Insert(GenFileObject input)
        {
            // Wraps the single item in a one-element list and sends it through BulkInsert. An
            // empty result becomes ApiException with BadRequest.
            return (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        public async Task<List<GenFileObject>> BulkInsert(List<GenFileObject> input)
        {
            // Calls the base repository's generic BulkInsert with the transport objects and maps
            // what it returns back to GenFileObject.
            return _mapper.Map<List<GenFileObject>>(await BulkInsert<GenFileObject>(input));
        }
        #endregion

        #region Update Methods
        public async Task Update(GenFileObject input)
        {
            // The result is discarded, so this only checks that the record exists. GetById throws
            // NotFound when the id is missing, inactive or owned by another tenant, so the write
            // below never runs for such ids.
            await GetById(input.Id);
            await BulkUpdate([input]);
        }

        public async Task BulkUpdate(List<GenFileObject> input)
        {
            // No lookup is done here, so callers of BulkUpdate get none of the tenant or active
            // checks that Update performs first.
            await BulkUpdate<GenFileObject>(input);
        }
        #endregion

        #region SetActive Methods
        public async Task SetActiveById(int id, bool active)
        {
            // The record must pass the tenant check before its flag is changed. Because the
            // lookup finds inactive rows too, an id that is currently inactive can be switched
            // back on here.
            GenFileObject file = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(file.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Resolves the code to an id under the same tenant rule, then changes the flag by id.
            GenFileObject file = (await GetFilteredAsync(x => x.FileCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            await Active(file.Id, active);
        }

        public async Task<GenFileObject> GetFileByHash(string hash)
        {
            // This filter has no Eid or Active condition, so it can return a matching hash from
            // any tenant, or an inactive row. With several matches, the first one the query yields
            // wins.
            return (await GetFilteredAsync(x => x.HashFile == hash)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
        }
        #endregion
    }
}
