/*
 * Reads document-entrance records through DataBaseRepository, and every query uses the resource
 * key "document-entrance". Single-id, id-set and all-records lookups are each offered in full,
 * object and base shapes, and each shape maps to its own repository method. A single-id lookup
 * treats a non-positive id as a miss without querying, and it throws NotFound on a miss unless
 * nullable is set. An id-set lookup returns an empty list for an empty input without querying.
 * Nothing is written after construction.
 */
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// DocumentEntranceService Implementation
    /// </summary>
    public class DocumentEntranceService
        : IDocumentEntranceService
    {
        /// <summary>
        /// These fields are assigned only in the constructor; the lookups below read only
        /// _dataBaseRepository.
        /// </summary>
        private readonly ILogger<DocumentEntranceService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// .ctor
        /// </summary>
        public DocumentEntranceService(
            ILogger<DocumentEntranceService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Guard clauses make a missing dependency fail when the service is built instead of
            // later, inside a query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional only guards a null options wrapper; a null Value or
            // CYDEVEXMicroservices throws NullReferenceException, and a null DataBase section is
            // reported as a null projectSettingsOptions argument.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        /// <summary>
        /// GetById
        /// </summary>
        public async Task<ViewDocDocumentEntranceFullObject> GetById(int id, bool nullable = false)
        {
            // For example, with id -3 the repository is not called, so doc is null; with the
            // default nullable false the next check throws NotFound.
            var doc = (id > 0) ? await _dataBaseRepository.GetById<ViewDocDocumentEntranceFullObject>("document-entrance", id) : null;
            // Passing nullable true turns a miss into a null return, which the caller must handle.
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        public async Task<ViewDocDocumentEntranceObject> GetFullById(int id, bool nullable = false)
        {
            // Mirrors GetById, differing only in the repository method and result type; the same
            // id guard and NotFound rule apply.
            var doc = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocDocumentEntranceObject>("document-entrance", id) : null;
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        public async Task<ViewDocDocumentEntranceBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var doc = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocDocumentEntranceBaseObject>("document-entrance", id) : null;
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        /// <summary>
        /// GetSetByIds
        /// </summary>
        public async Task<List<ViewDocDocumentEntranceFullObject>> GetSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentEntranceFullObject>("document-entrance", ids)
            : [];

        /// <summary>
        /// A zero-count list short-circuits to a fresh empty list; ids must not be null, since
        /// ids.Count is read before any other check. The same holds for the other two set lookups.
        /// </summary>
        public async Task<List<ViewDocDocumentEntranceObject>> GetFullSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentEntranceObject>("document-entrance", ids)
            : [];
        public async Task<List<ViewDocDocumentEntranceBaseObject>> GetBaseSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentEntranceBaseObject>("document-entrance", ids)
            : [];
        /// <summary>
        /// GetAll
        /// </summary>
        public async Task<List<ViewDocDocumentEntranceFullObject>> GetAll(string cmmKeyword = null)
        {
            var docs = await _dataBaseRepository.GetAll<ViewDocDocumentEntranceFullObject>("document-entrance", cmmKeyword);
            return docs;
        }
        public async Task<List<ViewDocDocumentEntranceObject>> GetAllFull(string cmmKeyword = null)
        {
            // cmmKeyword passes through as given, and null is its default; whatever the repository
            // returns is returned directly.
            var docs = await _dataBaseRepository.GetAllFull<ViewDocDocumentEntranceObject>("document-entrance", cmmKeyword);
            return docs;
        }
        public async Task<List<ViewDocDocumentEntranceBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var docs = await _dataBaseRepository.GetAllBase<ViewDocDocumentEntranceBaseObject>("document-entrance", cmmKeyword);
            return docs;
        }
    }
}
