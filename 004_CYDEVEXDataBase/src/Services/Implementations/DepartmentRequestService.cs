/*
 * Reads, inserts, updates and switches on or off department request records, always limited to
 * rows whose Eid equals the Eid held by the injected Global. Each read comes in three shapes (the
 * entity, ViewOrtDepartmentRequest and ViewOrtDepartmentRequestBase), and the single-row lookups
 * throw ApiException NotFound instead of returning null. The writes pass through the generic bulk
 * methods of BaseRepository: single-row Insert and Update wrap their input in a one-item list, and
 * Update first calls GetById as an existence check.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Exceptions;
using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

namespace CYDEVEX.DataBase.Services.Implementations
{
    /// <summary>
    /// DepartmentRequestService : Implémentation des services relative a l'enité <see cref="OrtDepartmentRequest"/>
    /// </summary>
    public class DepartmentRequestService : BaseRepository<OrtDepartmentRequest, ViewOrtDepartmentRequest, ViewOrtDepartmentRequestBase, CYDEVEXContext>
    {
        #region Constructor

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="logger">Traceur logs</param>
        /// <param name="context">ORM de l'application <see cref="CYDEVEXContext"/> </param>
        /// <param name="global">Instance contenant les données global du service </param>
        /// <param name="mapper">Instance de Mapper</param>
        public DepartmentRequestService(Microsoft.Extensions.Logging.ILogger<DepartmentRequestService> logger,
                                      CYDEVEXContext context,
                                      Global global,
                                      IMapper mapper) : base(context, global)
        {
            // Each dependency is checked here; a null argument raises ArgumentNullException naming
            // the missing parameter.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _context = context ?? throw new ArgumentNullException(nameof(context));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        }
        #endregion Constructor

        #region variable locales
        private readonly Microsoft.Extensions.Logging.ILogger<DepartmentRequestService> _logger;
        private readonly CYDEVEXContext _context;
        /// <summary>
        /// Its Eid is added to every query filter in this class, so results never mix rows from
        /// different Eid values.
        /// </summary>
        private readonly Global _global;
        private readonly IMapper _mapper;
        #endregion variable locales

        #region Methodes

        #region Get
        /// <summary>
        /// Recupere une demande de département via son ID
        /// </summary>
        /// <param name="id">Idénitfiant de l'entité</param>
        /// <returns>Objet contenant les informations de la demande de département</returns>
        public async Task<OrtDepartmentRequestObject> GetById(int id)
        {
            // GetFilteredAsync returns a collection, so FirstOrDefault takes the first match; no
            // match, a row with another Eid or an inactive row all give NotFound.
            return (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recupere une demande de département via son ID
        /// </summary>
        /// <param name="id">Idénitfiant de l'entité</param>
        /// <returns>Objet contenant les informations de la demande de département</returns>
        public async Task<ViewOrtDepartmentRequestObject> GetFullById(int id)
        {
            return (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recupere une demande de département via son ID
        /// </summary>
        /// <param name="id">Idénitfiant de l'entité</param>
        /// <returns>Objet contenant les informations de la demande de département</returns>
        public async Task<ViewOrtDepartmentRequestBaseObject> GetBaseById(int id)
        {
            return (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Unlike GetById, ids with no matching active row are skipped silently rather than raising
        /// NotFound.
        /// </summary>
        public Task<List<OrtDepartmentRequestObject>> GetSetByIds(List<int> ids)
        {
            var set = _context.Set<OrtDepartmentRequest>();
            // The join keeps one output row per matching id, so a repeated id gives repeated
            // results: ids [5, 5] with row 5 active yields two entries, and an empty list yields
            // an empty result.
            var query = set.Join(ids,
                    departmentRequest => departmentRequest.Id,
                    id => id,
                    (departmentRequest, idsObject) => new { departmentRequest, idsObject })
                .Where(h => h.departmentRequest.Eid == _global.Eid && h.departmentRequest.Active)
                .Select(h => h.departmentRequest);

            // The query only runs when the mapper enumerates it, synchronously on the calling
            // thread; Task.FromResult wraps an already completed result.
            return Task.FromResult(_mapper.Map<List<OrtDepartmentRequestObject>>(query));
        }

        public Task<List<ViewOrtDepartmentRequestObject>> GetFullSetByIds(List<int> ids)
        {
            var set = _context.Set<ViewOrtDepartmentRequest>();
            // Same join as GetSetByIds, applied to ViewOrtDepartmentRequest, with the same Eid and
            // Active filter.
            var query = set.Join(ids,
                    departmentRequest => departmentRequest.Id,
                    id => id,
                    (departmentRequest, idsObject) => new { departmentRequest, idsObject })
                .Where(h => h.departmentRequest.Eid == _global.Eid && h.departmentRequest.Active)
                .Select(h => h.departmentRequest);

            return Task.FromResult(_mapper.Map<List<ViewOrtDepartmentRequestObject>>(query));
        }

        public Task<List<ViewOrtDepartmentRequestBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var set = _context.Set<ViewOrtDepartmentRequestBase>();
            // Same join again on ViewOrtDepartmentRequestBase; duplicate and missing ids behave as
            // in GetSetByIds.
            var query = set.Join(ids,
                    departmentRequest => departmentRequest.Id,
                    id => id,
                    (departmentRequest, idsObject) => new { departmentRequest, idsObject })
                .Where(h => h.departmentRequest.Eid == _global.Eid && h.departmentRequest.Active)
                .Select(h => h.departmentRequest);

            return Task.FromResult(_mapper.Map<List<ViewOrtDepartmentRequestBaseObject>>(query));
        }

        public async Task<OrtDepartmentRequestObject> GetByCode(string code)
        {
            // Matches DepartmentRequestCode by equality; when several active rows share a code,
            // only the first one returned is used.
            return (await GetFilteredAsync(x => x.DepartmentRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        /// <summary>
        /// Recupere une demande de département via son code
        /// </summary>
        /// <param name="code"></param>
        /// <returns>Objet contenant les informations de la demande de département</returns>
        public async Task<ViewOrtDepartmentRequestObject> GetFullByCode(string code)
        {
            return (await GetViewFilteredAsync(x => x.DepartmentRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<ViewOrtDepartmentRequestBaseObject> GetBaseByCode(string code)
        {
            // Same code lookup as GetByCode, projected to ViewOrtDepartmentRequestBase.
            return (await GetViewBaseFilteredAsync(x => x.DepartmentRequestCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
        }

        public async Task<List<OrtDepartmentRequestObject>> GetAll(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // The arguments go to GetAllData in the order spName, foreignValue, cmmKeyword, not
            // the order of this method's parameters; keep that order if the signature changes.
            return _mapper.Map<List<OrtDepartmentRequestObject>>(await GetAllData<OrtDepartmentRequest>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewOrtDepartmentRequestObject>> GetAllFull(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same call as GetAll, with ViewOrtDepartmentRequest as the type argument and result.
            return _mapper.Map<List<ViewOrtDepartmentRequestObject>>(await GetAllData<ViewOrtDepartmentRequest>(spName, foreignValue, cmmKeyword));
        }

        public async Task<List<ViewOrtDepartmentRequestBaseObject>> GetAllBase(string cmmKeyword, string spName = null, int? foreignValue = null)
        {
            // Same call as GetAll, with ViewOrtDepartmentRequestBase as the type argument and
            // result.
            return _mapper.Map<List<ViewOrtDepartmentRequestBaseObject>>(await GetAllData<ViewOrtDepartmentRequestBase>(spName, foreignValue, cmmKeyword));
        }
        #endregion Get

        #region Insert
        public async Task<OrtDepartmentRequestObject> Insert(OrtDepartmentRequestObject input)
        {
            // An empty result from the bulk insert becomes BadRequest, so callers get either the
            // inserted object or an exception.
            return (await BulkInsert(new List<OrtDepartmentRequestObject> { input })).FirstOrDefault()
                   ?? throw new ApiException(StatusCodeEnum.BadRequest);
        }

        ///inserer demande de département
        public async Task<List<OrtDepartmentRequestObject>> BulkInsert(List<OrtDepartmentRequestObject> input)
        {
            // The explicit type argument selects the generic base BulkInsert; without it, overload
            // resolution would pick this non-generic method and recurse without end.
            return _mapper.Map<List<OrtDepartmentRequestObject>>(await BulkInsert<OrtDepartmentRequestObject>(input));
        }
        #endregion Insert

        #region Update
        public async Task Update(OrtDepartmentRequestObject input)
        {
            // The result is discarded; the call only makes Update throw NotFound before any write
            // when the row is missing, inactive or has another Eid.
            await GetById(input.Id);
            // BulkUpdate performs no existence check of its own, so only this single-row path is
            // guarded by the GetById lookup.
            await BulkUpdate(new List<OrtDepartmentRequestObject> { input });
        }

        ///MAJ demande de département
        public async Task BulkUpdate(List<OrtDepartmentRequestObject> input)
        {
            // As in BulkInsert, the explicit type argument routes to the generic base method
            // instead of calling this method again.
            await BulkUpdate<OrtDepartmentRequestObject>(input);
        }

        /// SetActive demande de département
        public async Task SetActiveById(int id, bool active)
        {
            // The lookup filters on the current tenant only, so a row that is switched off can
            // be found here and switched back on.
            var input = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
            // Active is called with the Id taken from the row that was found, which for this
            // method equals the id argument.
            await Active(input.Id, active);
        }

        public async Task SetActiveByCode(string code, bool active)
        {
            // Same rule as SetActiveById: the lookup by code finds active and inactive rows of the
            // current tenant.
            var input = (await GetFilteredAsync(x => x.DepartmentRequestCode == code && x.Eid == _global.Eid)).FirstOrDefault()
               ?? throw new ApiException(StatusCodeEnum.NotFound);
            // The code has been resolved to the row's Id, which is what Active receives.
            await Active(input.Id, active);
        }
        #endregion Update
        #endregion Methodes
    }
}
