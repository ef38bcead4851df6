/*
 * Reads fee range records by delegating each query to DataBaseRepository with the fixed resource
 * key "fee-range". Results come back as CatFeeRangeObject, as ViewCatFeeRangeObject for the Full
 * variants, or as ViewCatFeeRangeBaseObject for the Base variants. Single lookups by id or code
 * end in ApiException with NotFound when the repository finds nothing, unless nullable is true.
 * Set lookups return an empty list for no ids. List lookups forward an optional keyword.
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
    /// Every method is a single expression over the repository with no shared mutable state, so
    /// calls are independent of one another.
    /// </summary>
    public class FeeRangeService : IFeeRangeService
    {
        private readonly ILogger<FeeRangeService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// The DataBase settings section, read from the options when the service is constructed.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Construction throws ArgumentNullException for a missing logger, mapper or repository, so
        /// a half-built service is never returned.
        /// </summary>
        public FeeRangeService(
            ILogger<FeeRangeService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new System.ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new System.ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new System.ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options object is caught by the ?. operator. A null Value or
            // CYDEVEXMicroservices throws NullReferenceException, while a null DataBase throws
            // ArgumentNullException for projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new System.ArgumentNullException(nameof(projectSettingsOptions));
        }

        // Métodos relacionados a la entidad por ID
        public async Task<CatFeeRangeObject> GetById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetById<CatFeeRangeObject>("fee-range", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// The id &gt; 0 test short-circuits before any query: GetFullById(0) produces null on the
        /// left of ??, and then throws NotFound because nullable defaults to false.
        /// </summary>
        public async Task<ViewCatFeeRangeObject> GetFullById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetFullById<ViewCatFeeRangeObject>("fee-range", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// Passing nullable true turns both a missing row and a non-positive id into a plain null
        /// return.
        /// </summary>
        public async Task<ViewCatFeeRangeBaseObject> GetBaseById(int id, bool nullable = false) =>
            (id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatFeeRangeBaseObject>("fee-range", id) : null) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        // Métodos relacionados a conjuntos de entidades por IDs
        public async Task<List<CatFeeRangeObject>> GetSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CatFeeRangeObject>("fee-range", ids) : new List<CatFeeRangeObject>();

        /// <summary>
        /// When ids has no elements a new empty list is returned and the repository is not called;
        /// a null list throws on the Count access.
        /// </summary>
        public async Task<List<ViewCatFeeRangeObject>> GetFullSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCatFeeRangeObject>("fee-range", ids) : new List<ViewCatFeeRangeObject>();

        /// <summary>
        /// Non-empty lists, including ones with duplicates or non-positive ids, go to the
        /// repository unaltered.
        /// </summary>
        public async Task<List<ViewCatFeeRangeBaseObject>> GetBaseSetByIds(List<int> ids) =>
            ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCatFeeRangeBaseObject>("fee-range", ids) : new List<ViewCatFeeRangeBaseObject>();

        // Métodos relacionados a la entidad por código
        public async Task<CatFeeRangeObject> GetByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetByCode<CatFeeRangeObject>("fee-range", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// The code is not validated before the query, so null or empty codes reach the repository
        /// and only a null reply triggers NotFound.
        /// </summary>
        public async Task<ViewCatFeeRangeObject> GetFullByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetFullByCode<ViewCatFeeRangeObject>("fee-range", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        /// <summary>
        /// If the repository returns a row it is passed back directly; the throw inside ?? is
        /// evaluated only for a null reply.
        /// </summary>
        public async Task<ViewCatFeeRangeBaseObject> GetBaseByCode(string code, bool nullable = false) =>
            await _dataBaseRepository.GetBaseByCode<ViewCatFeeRangeBaseObject>("fee-range", code) ??
            (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);

        // Métodos relacionados a la lista de entidades completa, opcionalmente filtrada
        public async Task<List<CatFeeRangeObject>> GetAll(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAll<CatFeeRangeObject>("fee-range", cmmKeyword);

        /// <summary>
        /// The optional cmmKeyword, null by default, is forwarded untouched to the repository.
        /// </summary>
        public async Task<List<ViewCatFeeRangeObject>> GetAllFull(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllFull<ViewCatFeeRangeObject>("fee-range", cmmKeyword);

        /// <summary>
        /// Whatever list the repository returns is handed back with no NotFound check.
        /// </summary>
        public async Task<List<ViewCatFeeRangeBaseObject>> GetAllBase(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllBase<ViewCatFeeRangeBaseObject>("fee-range", cmmKeyword);

    }
}
