/*
 * Reads records stored under the "resource-physical" key by handing that key and a result type to
 * the injected DataBaseRepository. Lookups go by single id, by a list of ids or by code, or list
 * everything under an optional keyword, each in plain, Full and Base forms that differ only in
 * repository method and target type. Single-record lookups turn a miss into an ApiException with
 * NotFound unless nullable is true, when null comes back instead. Fields are set once in the
 * constructor and never changed afterwards.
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
    public class ResourcePhysicalService : IResourcePhysicalService
    {
        #region Properties & Constructor

        private readonly ILogger<ResourcePhysicalService> _logger;
        protected readonly IMapper _mapper;

        /// <summary>
        /// Every query in this class goes through this repository, and because the constructor
        /// rejects a null one, the methods call it with no further check.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public ResourcePhysicalService(ILogger<ResourcePhysicalService> logger
            , IMapper mapper
            , DataBaseRepository dataBaseRepository
            , IOptions<ProjectSettings> projectSettingsOptions)
        {
            // Each required dependency is checked as it is assigned, so a missing logger, mapper
            // or repository fails construction with an ArgumentNullException naming that parameter
            // rather than failing later inside a query.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

            // A null options wrapper is reported as a missing argument, but a null Value,
            // CYDEVEXMicroservices or DataBase fails with a NullReferenceException before the ?? is
            // reached, since the ?. guards only the wrapper itself.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #endregion Properties & Constructor

        #region Main Calls

        /// <inheritdoc />
        public async Task<ProResourcePhysicalObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository and count as not found: GetById(0)
            // throws NotFound, while GetById(0, true) returns null.
            var data = id > 0
                ? await _dataBaseRepository.GetById<ProResourcePhysicalObject>("resource-physical", id)
                : null;

            // Only a null result is judged here, so with nullable false the caller never has to
            // null-check the returned object.
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProResourcePhysicalObject> GetFullById(int id, bool nullable = false)
        {
            var data = id > 0
                ? await _dataBaseRepository.GetFullById<ViewProResourcePhysicalObject>("resource-physical", id)
                : null;

            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProResourcePhysicalBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var data = id > 0
                ? await _dataBaseRepository.GetBaseById<ViewProResourcePhysicalBaseObject>("resource-physical", id)
                : null;

            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ProResourcePhysicalObject>> GetSetByIds(List<int> ids)
        {
            // ids must not be null, since Count is read first; an empty list returns a fresh empty
            // list with no query, and a non-empty one is passed unchanged, so duplicates or
            // non-positive ids are left to the repository.
            return ids.Count > 0
                ? await _dataBaseRepository.GetSetByIds<ProResourcePhysicalObject>("resource-physical", ids)
                : new List<ProResourcePhysicalObject>();
        }

        /// <inheritdoc />
        public async Task<List<ViewProResourcePhysicalObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetFullSetByIds<ViewProResourcePhysicalObject>("resource-physical", ids)
                : new List<ViewProResourcePhysicalObject>();
        }

        /// <inheritdoc />
        public async Task<List<ViewProResourcePhysicalBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0
                ? await _dataBaseRepository.GetBaseSetByIds<ViewProResourcePhysicalBaseObject>("resource-physical", ids)
                : new List<ViewProResourcePhysicalBaseObject>();
        }

        /// <inheritdoc />
        public async Task<ProResourcePhysicalObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, code gets no local check; any value, including null or empty,
            // is sent to the repository and only a null result triggers NotFound.
            var data = await _dataBaseRepository.GetByCode<ProResourcePhysicalObject>("resource-physical", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProResourcePhysicalObject> GetFullByCode(string code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetFullByCode<ViewProResourcePhysicalObject>("resource-physical", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<ViewProResourcePhysicalBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var data = await _dataBaseRepository.GetBaseByCode<ViewProResourcePhysicalBaseObject>("resource-physical", code);
            if (data == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ProResourcePhysicalObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword is passed through unchanged, null by default, and the repository's list
            // comes back as is with no NotFound check, so an empty match is not an error here.
            var data = await _dataBaseRepository.GetAll<ProResourcePhysicalObject>("resource-physical", cmmKeyword);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ViewProResourcePhysicalObject>> GetAllFull(string cmmKeyword = null)
        {
            var data = await _dataBaseRepository.GetAllFull<ViewProResourcePhysicalObject>("resource-physical", cmmKeyword);

            return data;
        }

        /// <inheritdoc />
        public async Task<List<ViewProResourcePhysicalBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            // Base-form listing; like the other listings it has no nullable flag and raises
            // nothing of its own.
            var data = await _dataBaseRepository.GetAllBase<ViewProResourcePhysicalBaseObject>("resource-physical", cmmKeyword);

            return data;
        }

        #endregion Main Calls
    }
}
