/*
 * Reads fee catalog entries through DataBaseRepository, always under the resource key
 * "fee-catalog". Each lookup returns CatFeeCatalogObject, ViewCatFeeCatalogObject for the Full
 * variants, or ViewCatFeeCatalogBaseObject for the Base variants. Lookups by id or code throw
 * ApiException with NotFound when nothing comes back, unless the caller sets nullable to true.
 * Lookups by a set of ids answer an empty request locally. The list methods pass an optional
 * keyword straight through.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// The fields are protected and read-only, so a subclass can query the repository with the same
    /// injected instances.
    /// </summary>
    public class FeeCatalogService : IFeeCatalogService
    {
        private readonly ILogger<FeeCatalogService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Set once in the constructor from the DataBase section of ProjectSettings.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Null checks run in field order, so the first missing dependency is the one named in the
        /// ArgumentNullException.
        /// </summary>
        public FeeCatalogService(
            ILogger<FeeCatalogService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new System.ArgumentNullException(nameof(dataBaseRepository));
            // The ?. only covers a null options object. A null Value or CYDEVEXMicroservices throws
            // NullReferenceException, and a null DataBase throws ArgumentNullException named after
            // projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new System.ArgumentNullException(nameof(projectSettingsOptions));
        }

        // Métodos relacionados a la entidad por ID
        public async Task<CatFeeCatalogObject> GetById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetById<CatFeeCatalogObject>("fee-catalog", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// For id &lt;= 0 the repository is skipped and the left side of ?? is null; with nullable
        /// false that means GetFullById(-5) throws NotFound without touching the database.
        /// </summary>
        public async Task<ViewCatFeeCatalogObject> GetFullById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetFullById<ViewCatFeeCatalogObject>("fee-catalog", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// With nullable true a missing or non-positive id yields null instead of an exception, so
        /// callers must handle a null result.
        /// </summary>
        public async Task<ViewCatFeeCatalogBaseObject> GetBaseById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatFeeCatalogBaseObject>("fee-catalog", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        // Métodos relacionados a conjuntos de entidades por IDs
        public async Task<List<CatFeeCatalogObject>> GetSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatFeeCatalogObject>("fee-catalog", ids) : new List<CatFeeCatalogObject>();

        /// <summary>
        /// A zero-length ids list gives back a fresh empty list with no query; a null list fails on
        /// the Count read.
        /// </summary>
        public async Task<List<ViewCatFeeCatalogObject>> GetFullSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatFeeCatalogObject>("fee-catalog", ids) : new List<ViewCatFeeCatalogObject>();

        /// <summary>
        /// Duplicates or non-positive values in ids are forwarded as given, because no filtering
        /// happens before the repository call.
        /// </summary>
        public async Task<List<ViewCatFeeCatalogBaseObject>> GetBaseSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatFeeCatalogBaseObject>("fee-catalog", ids) : new List<ViewCatFeeCatalogBaseObject>();

        // Métodos relacionados a la entidad por código
        public async Task<CatFeeCatalogObject> GetByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetByCode<CatFeeCatalogObject>("fee-catalog", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// Unlike the id lookups, there is no guard on the input: every code, even null, reaches
        /// the repository before the NotFound check.
        /// </summary>
        public async Task<ViewCatFeeCatalogObject> GetFullByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetFullByCode<ViewCatFeeCatalogObject>("fee-catalog", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// A non-null result is returned directly; the exception branch is reached only when the
        /// repository returns null and nullable is false.
        /// </summary>
        public async Task<ViewCatFeeCatalogBaseObject> GetBaseByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetBaseByCode<ViewCatFeeCatalogBaseObject>("fee-catalog", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        // Métodos relacionados a la lista de entidades completa, opcionalmente filtrada
        public async Task<List<CatFeeCatalogObject>> GetAll(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAll<CatFeeCatalogObject>("fee-catalog", cmmKeyword);

        /// <summary>
        /// cmmKeyword defaults to null and is passed on without change to the repository.
        /// </summary>
        public async Task<List<ViewCatFeeCatalogObject>> GetAllFull(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllFull<ViewCatFeeCatalogObject>("fee-catalog", cmmKeyword);

        /// <summary>
        /// No NotFound handling applies here: the list from the repository is returned as is.
        /// </summary>
        public async Task<List<ViewCatFeeCatalogBaseObject>> GetAllBase(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllBase<ViewCatFeeCatalogBaseObject>("fee-catalog", cmmKeyword);

    }
}
