/*
 * Reads document-dispatch records through the shared DataBaseRepository, and every query passes
 * the same resource key, "document-dispatch". Each lookup comes in three result shapes: a full
 * object, an object and a base object, each tied to its own repository method. Lookups can be by a
 * single id, by a set of ids, or over all records with an optional keyword. Single-id lookups skip
 * the repository for non-positive ids and turn a miss into a NotFound ApiException unless the
 * caller accepts null. The fields are read-only after construction, so calls need no particular
 * order.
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
    /// DocumentDispatchService Implementation
    /// </summary>
    public class DocumentDispatchService
        : IDocumentDispatchService
    {
        /// <summary>
        /// All four fields are set once in the constructor and never reassigned; of them, the query
        /// methods below read only _dataBaseRepository.
        /// </summary>
        private readonly ILogger<DocumentDispatchService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// .ctor
        /// </summary>
        public DocumentDispatchService(
            ILogger<DocumentDispatchService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null dependencies are rejected here, so a bad registration fails when the service is
            // built rather than on its first query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional only guards a null options wrapper; if Value or
            // CYDEVEXMicroservices is null this line throws NullReferenceException, and a null
            // DataBase section is reported as a null projectSettingsOptions argument.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        /// <summary>
        /// GetById
        /// </summary>
        public async Task<ViewDocDocumentDispatchFullObject> GetById(int id, bool nullable = false)
        {
            // A non-positive id never reaches the repository and counts as a miss: id 0 gives
            // null, and the next check turns that into NotFound unless nullable is true.
            var doc = (id > 0) ? await _dataBaseRepository.GetById<ViewDocDocumentDispatchFullObject>("document-dispatch", id) : null;
            // The nullable flag only decides how a miss is reported; with nullable true the caller
            // gets null back and must check it.
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        public async Task<ViewDocDocumentDispatchObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and miss handling as GetById; only the repository method and the
            // returned view type differ.
            var doc = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocDocumentDispatchObject>("document-dispatch", id) : null;
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        public async Task<ViewDocDocumentDispatchBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var doc = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocDocumentDispatchBaseObject>("document-dispatch", id) : null;
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        /// <summary>
        /// GetSetByIds
        /// </summary>
        public async Task<List<ViewDocDocumentDispatchFullObject>> GetSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentDispatchFullObject>("document-dispatch", ids)
            : [];

        /// <summary>
        /// An empty id list returns a new empty list without a repository call, and a null list
        /// throws NullReferenceException at ids.Count; GetSetByIds and GetBaseSetByIds behave the
        /// same way.
        /// </summary>
        public async Task<List<ViewDocDocumentDispatchObject>> GetFullSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentDispatchObject>("document-dispatch", ids)
            : [];
        public async Task<List<ViewDocDocumentDispatchBaseObject>> GetBaseSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentDispatchBaseObject>("document-dispatch", ids)
            : [];
        /// <summary>
        /// GetAll
        /// </summary>
        public async Task<List<ViewDocDocumentDispatchFullObject>> GetAll(string cmmKeyword = null)
        {
            // The keyword goes to the repository unchanged and is null by default; unlike the
            // single-id lookups, the result is returned with no null or emptiness check.
            var docs = await _dataBaseRepository.GetAll<ViewDocDocumentDispatchFullObject>("document-dispatch", cmmKeyword);
            return docs;
        }
        public async Task<List<ViewDocDocumentDispatchObject>> GetAllFull(string cmmKeyword = null)
        {
            var docs = await _dataBaseRepository.GetAllFull<ViewDocDocumentDispatchObject>("document-dispatch", cmmKeyword);
            return docs;
        }
        public async Task<List<ViewDocDocumentDispatchBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var docs = await _dataBaseRepository.GetAllBase<ViewDocDocumentDispatchBaseObject>("document-dispatch", cmmKeyword);
            return docs;
        }
    }
}
