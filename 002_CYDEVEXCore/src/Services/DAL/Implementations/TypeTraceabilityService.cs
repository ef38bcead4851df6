/*
 * Read-only data access for type-traceability records, with every query sent to DataBaseRepository
 * under the resource key "type-traceability". Each operation has a plain form returning
 * EquTypeTraceabilityObject, a Full form returning ViewEquTypeTraceabilityObject and a Base form
 * returning ViewEquTypeTraceabilityBaseObject. Lookups of one record by id or code turn a null
 * result into an ApiException with NotFound, unless nullable is true. Set and list lookups hand
 * back the repository's list as it comes, or a new empty list when the id list is empty.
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

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class TypeTraceabilityService : ITypeTraceabilityService
    {
        private readonly ILogger<TypeTraceabilityService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Read from the DataBase section of ProjectSettings when the service is built; the
        /// constructor fails if that section resolves to null.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypeTraceabilityService(ILogger<TypeTraceabilityService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null options argument and a null DataBase section both reach the throw, so either
            // raises ArgumentNullException named after projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Creates

        #endregion Creates

        #region Read-Selects

        public async Task<EquTypeTraceabilityObject> GetById(int id, bool nullable = false)
        {
            // A positive id is needed to reach the repository; for example, id -1 yields null at
            // once, and then throws NotFound unless nullable is true.
            var objectServiced = id > 0 ? await _dataBaseRepository.GetById<EquTypeTraceabilityObject>("type-traceability", id) : null;
            // The check runs after the lookup, so a positive id that matches nothing is handled
            // the same way as a rejected id.
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewEquTypeTraceabilityObject> GetFullById(int id, bool nullable = false)
        {
            var objectServiced = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquTypeTraceabilityObject>("type-traceability", id) : null;
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewEquTypeTraceabilityBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Mirrors GetById, returning the Base shape; the same id guard and NotFound rule
            // apply.
            var objectServiced = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquTypeTraceabilityBaseObject>("type-traceability", id) : null;
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<List<EquTypeTraceabilityObject>> GetSetByIds(List<int> ids)
        {
            // The repository is asked only when at least one id is present; ids is read via Count,
            // so it must not be null. Missing ids do not raise NotFound here.
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquTypeTraceabilityObject>("type-traceability", ids) : new List<EquTypeTraceabilityObject>();
            return objectServiced;
        }

        public async Task<List<ViewEquTypeTraceabilityObject>> GetFullSetByIds(List<int> ids)
        {
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquTypeTraceabilityObject>("type-traceability", ids) : new List<ViewEquTypeTraceabilityObject>();
            return objectServiced;
        }

        public async Task<List<ViewEquTypeTraceabilityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquTypeTraceabilityBaseObject>("type-traceability", ids) : new List<ViewEquTypeTraceabilityBaseObject>();
            return objectServiced;
        }

        public async Task<EquTypeTraceabilityObject> GetByCode(string code, bool nullable = false)
        {
            // The code reaches the repository as given, with no check for null or empty; the
            // nullable flag decides whether a null result is returned or becomes NotFound.
            var objectServiced = await _dataBaseRepository.GetByCode<EquTypeTraceabilityObject>("type-traceability", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewEquTypeTraceabilityObject> GetFullByCode(string code, bool nullable = false)
        {
            var objectServiced = await _dataBaseRepository.GetFullByCode<ViewEquTypeTraceabilityObject>("type-traceability", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewEquTypeTraceabilityBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var objectServiced = await _dataBaseRepository.GetBaseByCode<ViewEquTypeTraceabilityBaseObject>("type-traceability", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<List<EquTypeTraceabilityObject>> GetAll(string? cmmKeyword = null)
        {
            // cmmKeyword defaults to null and is forwarded untouched; the repository decides what
            // the keyword matches, and an empty result is returned as is.
            var objectServiced = await _dataBaseRepository.GetAll<EquTypeTraceabilityObject>("type-traceability", cmmKeyword);
            return objectServiced;
        }

        public async Task<List<ViewEquTypeTraceabilityObject>> GetAllFull(string? cmmKeyword = null)
        {
            var objectServiced = await _dataBaseRepository.GetAllFull<ViewEquTypeTraceabilityObject>("type-traceability", cmmKeyword);
            return objectServiced;
        }

        public async Task<List<ViewEquTypeTraceabilityBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var objectServiced = await _dataBaseRepository.GetAllBase<ViewEquTypeTraceabilityBaseObject>("type-traceability", cmmKeyword);
            return objectServiced;
        }

        #endregion Read-Selects
    }
}
