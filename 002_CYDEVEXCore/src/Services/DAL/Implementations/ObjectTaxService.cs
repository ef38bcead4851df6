/*
 * Answers read-only queries for the "object-tax" resource by passing each request to
 * DataBaseRepository along with that name and a target shape: TaxObjectTaxObject,
 * ViewTaxObjectTaxObject, or ViewTaxObjectTaxBaseObject. Lookups of one record by id or code raise
 * an ApiException with NotFound when the repository yields null, unless nullable is true, in which
 * case the null is returned. Set lookups avoid the repository for an empty id list, and the
 * listing methods forward an optional keyword. The instance keeps only readonly fields assigned in
 * the constructor, so methods may run in any order.
 */
using AutoMapper;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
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
    /// Each query repeats the literal "object-tax" as the repository resource key.
    /// </summary>
    public class ObjectTaxService : IObjectTaxService
    {
        private readonly ILogger<ObjectTaxService> _logger;

        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Null dependencies are rejected here with ArgumentNullException naming the parameter, so
        /// wiring errors surface when the service is created.
        /// </summary>
        public ObjectTaxService(ILogger<ObjectTaxService> logger, IMapper mapper, DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional guards only a null options wrapper; a null Value or
            // CYDEVEXMicroservices gives NullReferenceException, and a null DataBase section gives
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        public async Task<TaxObjectTaxObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or less skip the repository and produce null. For example, GetById(0)
            // throws NotFound, and GetById(0, true) returns null.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetById<TaxObjectTaxObject>("object-tax", id);
            // The default nullable false makes a missing record an error; true returns null so the
            // caller can treat absence as a normal outcome.
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTaxObjectTaxObject> GetFullById(int id, bool nullable = false)
        {
            // Fuller view by id, with the same id <= 0 shortcut and nullable rule.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetFullById<ViewTaxObjectTaxObject>("object-tax", id);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTaxObjectTaxBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base-view id lookup, same guard and not-found rule.
            var dataResult = id <= 0 ? null : await _dataBaseRepository.GetBaseById<ViewTaxObjectTaxBaseObject>("object-tax", id);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<List<TaxObjectTaxObject>> GetSetByIds(List<int> ids)
        {
            // ids must not be null, since its Count is read first. An empty list returns a new
            // empty list without a query. Otherwise the ids go through as given, and this method
            // raises no NotFound for unmatched ids.
            var dataResult = ids.Count <= 0 ? new List<TaxObjectTaxObject>() : await _dataBaseRepository.GetSetByIds<TaxObjectTaxObject>("object-tax", ids);
            return dataResult;
        }

        public async Task<List<ViewTaxObjectTaxObject>> GetFullSetByIds(List<int> ids)
        {
            // Full-view set lookup with the same empty-list shortcut.
            var dataResult = ids.Count <= 0 ? new List<ViewTaxObjectTaxObject>() : await _dataBaseRepository.GetFullSetByIds<ViewTaxObjectTaxObject>("object-tax", ids);
            return dataResult;
        }

        public async Task<List<ViewTaxObjectTaxBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base-view set lookup with the same empty-list shortcut.
            var dataResult = ids.Count <= 0 ? new List<ViewTaxObjectTaxBaseObject>() : await _dataBaseRepository.GetBaseSetByIds<ViewTaxObjectTaxBaseObject>("object-tax", ids);
            return dataResult;
        }

        public async Task<TaxObjectTaxObject> GetByCode(string code, bool nullable = false)
        {
            // No validation is applied to code, so any value, null or empty included, reaches the
            // repository. A null result with nullable false becomes NotFound.
            var dataResult = await _dataBaseRepository.GetByCode<TaxObjectTaxObject>("object-tax", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTaxObjectTaxObject> GetFullByCode(string code, bool nullable = false)
        {
            // Full-view code lookup with the same rule as GetByCode.
            var dataResult = await _dataBaseRepository.GetFullByCode<ViewTaxObjectTaxObject>("object-tax", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<ViewTaxObjectTaxBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            // Base-view code lookup; absence throws NotFound unless nullable is true.
            var dataResult = await _dataBaseRepository.GetBaseByCode<ViewTaxObjectTaxBaseObject>("object-tax", code);
            if (dataResult == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return dataResult;
        }

        public async Task<List<TaxObjectTaxObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword is optional and forwarded untouched. The list comes back without a
            // not-found check, so an empty result is not an error.
            var dataResult = await _dataBaseRepository.GetAll<TaxObjectTaxObject>("object-tax", cmmKeyword);
            return dataResult;
        }

        public async Task<List<ViewTaxObjectTaxObject>> GetAllFull(string? cmmKeyword = null)
        {
            // Full-view listing, same keyword pass-through as GetAll.
            var dataResult = await _dataBaseRepository.GetAllFull<ViewTaxObjectTaxObject>("object-tax", cmmKeyword);
            return dataResult;
        }

        public async Task<List<ViewTaxObjectTaxBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // Base-view listing, same keyword pass-through as GetAll.
            var dataResult = await _dataBaseRepository.GetAllBase<ViewTaxObjectTaxBaseObject>("object-tax", cmmKeyword);
            return dataResult;
        }
    }
}
