/*
 * Serves read-only lookups for document-expense records through DataBaseRepository, and every call
 * passes the resource key "document-expense". Each kind of lookup (one id, a list of ids, or all
 * records with an optional keyword) exists in full, object and base variants, each calling the
 * matching repository method. For one-id lookups, a non-positive id is a miss without querying,
 * and a miss throws NotFound unless nullable is true. For list lookups, an empty list returns
 * empty without querying. Fields are fixed at construction, so methods can be called in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Routing.Template;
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
    /// DocumentExpenseService Implementation
    /// </summary>
    public class DocumentExpenseService
        : IDocumentExpenseService
    {
        /// <summary>
        /// Assigned once in the constructor; among the lookups that follow, only
        /// _dataBaseRepository is used.
        /// </summary>
        private readonly ILogger<DocumentExpenseService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// .ctor
        /// </summary>
        public DocumentExpenseService(
            ILogger<DocumentExpenseService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            // A null dependency throws at construction, so the service cannot exist in a state
            // that would fail on first use.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // The null-conditional only protects against a null options wrapper; a null Value or
            // CYDEVEXMicroservices throws NullReferenceException, and a null DataBase section
            // surfaces as a null projectSettingsOptions argument.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }
        /// <summary>
        /// GetById
        /// </summary>
        public async Task<ViewDocDocumentExpenseFullObject> GetById(int id, bool nullable = false)
        {
            // With id 5 the repository is queried; with id 0 or below it is not, and doc stays
            // null, so the result depends only on nullable.
            var doc = (id > 0) ? await _dataBaseRepository.GetById<ViewDocDocumentExpenseFullObject>("document-expense", id) : null;
            // When nullable is false (the default), a miss raises NotFound; when it is true, null
            // is returned.
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        public async Task<ViewDocDocumentExpenseObject> GetFullById(int id, bool nullable = false)
        {
            // Same guard and miss rule as GetById, but it calls GetFullById and returns the
            // ViewDocDocumentExpenseObject shape.
            var doc = (id > 0) ? await _dataBaseRepository.GetFullById<ViewDocDocumentExpenseObject>("document-expense", id) : null;
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        public async Task<ViewDocDocumentExpenseBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var doc = (id > 0) ? await _dataBaseRepository.GetBaseById<ViewDocDocumentExpenseBaseObject>("document-expense", id) : null;
            if (doc is null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            return doc;
        }
        /// <summary>
        /// GetSetByIds
        /// </summary>
        public async Task<List<ViewDocDocumentExpenseFullObject>> GetSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentExpenseFullObject>("document-expense", ids)
            : [];

        /// <summary>
        /// An empty list returns [] with no query; a null list throws NullReferenceException at
        /// ids.Count. The other two list methods follow the same rule.
        /// </summary>
        public async Task<List<ViewDocDocumentExpenseObject>> GetFullSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentExpenseObject>("document-expense", ids)
            : [];
        public async Task<List<ViewDocDocumentExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
            => (ids.Count > 0)
            ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentExpenseBaseObject>("document-expense", ids)
            : [];
        /// <summary>
        /// GetAll
        /// </summary>
        public async Task<List<ViewDocDocumentExpenseFullObject>> GetAll(string? cmmKeyword = null)
        {
            // The string? annotation marks a null keyword as expected; the keyword is forwarded
            // unchanged, and the result is returned without a null or emptiness check.
            var docs = await _dataBaseRepository.GetAll<ViewDocDocumentExpenseFullObject>("document-expense", cmmKeyword);
            return docs;
        }
        public async Task<List<ViewDocDocumentExpenseObject>> GetAllFull(string? cmmKeyword = null)
        {
            var docs = await _dataBaseRepository.GetAllFull<ViewDocDocumentExpenseObject>("document-expense", cmmKeyword);
            return docs;
        }
        public async Task<List<ViewDocDocumentExpenseBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var docs = await _dataBaseRepository.GetAllBase<ViewDocDocumentExpenseBaseObject>("document-expense", cmmKeyword);
            return docs;
        }
    }
}
