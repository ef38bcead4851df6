/*
 * Serves queries for records under the "resource" key, delegating every one to DataBaseRepository
 * with that key and a target object type. Single-record reads by id or code, batch reads by id
 * list and keyword listings each exist in plain, Full and Base forms. Single-record reads raise
 * ApiException with NotFound for a missing record unless the caller opts into a null result
 * through nullable. The class keeps no state beyond the dependencies fixed by its constructor.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <inheritdoc />
    public class ResourceService : IResourceService
    {
        #region Properties & Constructor

        private readonly ILogger<ResourceService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// The sole data source for every method here; the constructor guarantees it is non-null.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public ResourceService(ILogger<ResourceService> logger
            , IMapper mapper
            , DataBaseRepository dataBaseRepository
            , IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Null checks run in assignment order, so when several dependencies are missing the
            // exception names the logger first, then the mapper, then the repository.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // Only a null options wrapper is caught by the ?. and ?? here; a null Value,
            // CYDEVEXMicroservices or DataBase still throws NullReferenceException while the
            // constructor runs.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion Properties & Constructor

        #region Main Calls

        /// <inheritdoc />
        public async Task<GenResourceObject> GetById(int id, bool nullable = false)
        {
            // Guards against ids that cannot match: for id 0 or -1 the repository is skipped and
            // data stays null, so the outcome depends only on nullable.
            var data = id > 0
                ? await _dataBaseRepository.GetById<GenResourceObject>("resource", id)
                : null;

            // With nullable false, a null from either the guard or the repository becomes
            // NotFound; with nullable true, the same null is returned to the caller.
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewGenResourceObject> GetFullById(int id, bool nullable = false)
        {
            var data = id > 0
                ? await _dataBaseRepository.GetFullById<ViewGenResourceObject>("resource", id)
                : null;

            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewGenResourceBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var data = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewGenResourceBaseObject>("resource", id)
                : null;

            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<GenResourceObject>> GetSetByIds(List<int> ids)
        {
            // Reading Count means a null ids list throws NullReferenceException before any query;
            // an empty list returns a new empty list and skips the repository.
            return ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<GenResourceObject>("resource", ids)
                : new List<GenResourceObject>();
        }

        /// <inheritdoc />
        public async Task<List<ViewGenResourceObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewGenResourceObject>("resource", ids)
                : new List<ViewGenResourceObject>();
        }

        /// <inheritdoc />
        public async Task<List<ViewGenResourceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base batch read with the same empty-list shortcut; non-empty lists, duplicates
            // included, reach the repository as given.
            return ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewGenResourceBaseObject>("resource", ids)
                : new List<ViewGenResourceBaseObject>();
        }

        /// <inheritdoc />
        public async Task<GenResourceObject> GetByCode(string code, bool nullable = false)
        {
            // There is no local validation of code, so null or empty strings reach the repository;
            // only its null result is mapped to NotFound.
            var data = await _dataBaseRepository.GetByCode<GenResourceObject>("resource", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewGenResourceObject> GetFullByCode(string code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetFullByCode<ViewGenResourceObject>("resource", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewGenResourceBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetBaseByCode<ViewGenResourceBaseObject>("resource", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<GenResourceObject>> GetAll(string cmmKeyword = null)
        {
            // There is no nullable flag and no NotFound here: whatever list the repository
            // returns, empty or not, goes straight back, and a null cmmKeyword is forwarded as
            // null.
            var data = await _dataBaseRepository.GetAll<GenResourceObject>("resource", cmmKeyword);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ViewGenResourceObject>> GetAllFull(string cmmKeyword = null)
        {
            var data = await _dataBaseRepository.GetAllFull<ViewGenResourceObject>("resource", cmmKeyword);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ViewGenResourceBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            // Last of the three listings, identical to GetAll apart from the Base repository call
            // and element type.
            var data = await _dataBaseRepository.GetAllBase<ViewGenResourceBaseObject>("resource", cmmKeyword);

            return data;
        }

        #endregion Main Calls
    }
}
