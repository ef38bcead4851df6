/*
 * Read-only data access for type-service records, passing every query to DataBaseRepository with
 * the fixed resource key "type-service". Each lookup comes in three shapes: GenTypeServiceObject,
 * ViewGenTypeServiceObject from the Full calls, and ViewGenTypeServiceBaseObject from the Base
 * calls. Single-record lookups by id or by code share one rule: a null result raises ApiException
 * with NotFound, unless the caller passes nullable as true and gets null back. Set lookups and
 * GetAll calls raise no NotFound themselves and return the repository's list, or an empty list
 * when no ids are given.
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
    public class TypeServiceService : ITypeServiceService
    {
        private readonly ILogger<TypeServiceService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Every read goes through this repository, passing the requested shape as the generic type
        /// and "type-service" as the resource key.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        public TypeServiceService(ILogger<TypeServiceService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null-conditional covers only the options object: a null options argument, or a
            // DataBase section that resolves to null, both end in ArgumentNullException reported
            // under projectSettingsOptions.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Creates

        #endregion Creates

        #region Read-Selects

        public async Task<GenTypeServiceObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below skip the repository call and count as not found, so GetById(0)
            // throws NotFound and GetById(0, true) returns null without any query.
            var objectServiced = id > 0 ? await _dataBaseRepository.GetById<GenTypeServiceObject>("type-service", id) : null;
            // With nullable left false, absence becomes an ApiException carrying NotFound; callers
            // for whom a missing record is normal must pass true and handle null.
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenTypeServiceObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard as GetById, but the result comes from the repository's full query.
            var objectServiced = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenTypeServiceObject>("type-service", id) : null;
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenTypeServiceBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var objectServiced = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenTypeServiceBaseObject>("type-service", id) : null;
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<List<GenTypeServiceObject>> GetSetByIds(List<int> ids)
        {
            // An empty list short-circuits to a new empty list with no repository call, and a null
            // list fails on Count first. Ids go through unfiltered, so non-positive ids are left
            // to the repository.
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GenTypeServiceObject>("type-service", ids) : new List<GenTypeServiceObject>();
            return objectServiced;
        }

        public async Task<List<ViewGenTypeServiceObject>> GetFullSetByIds(List<int> ids)
        {
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGenTypeServiceObject>("type-service", ids) : new List<ViewGenTypeServiceObject>();
            return objectServiced;
        }

        public async Task<List<ViewGenTypeServiceBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var objectServiced = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGenTypeServiceBaseObject>("type-service", ids) : new List<ViewGenTypeServiceBaseObject>();
            return objectServiced;
        }

        public async Task<GenTypeServiceObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is not checked before the query; only a null result
            // is turned into NotFound.
            var objectServiced = await _dataBaseRepository.GetByCode<GenTypeServiceObject>("type-service", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenTypeServiceObject> GetFullByCode(string code, bool nullable = false)
        {
            var objectServiced = await _dataBaseRepository.GetFullByCode<ViewGenTypeServiceObject>("type-service", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<ViewGenTypeServiceBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var objectServiced = await _dataBaseRepository.GetBaseByCode<ViewGenTypeServiceBaseObject>("type-service", code);
            if (objectServiced is null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }
            return objectServiced;
        }

        public async Task<List<GenTypeServiceObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is optional and forwarded unchanged, null included; how it narrows the
            // result is up to the repository.
            var objectServiced = await _dataBaseRepository.GetAll<GenTypeServiceObject>("type-service", cmmKeyword);
            return objectServiced;
        }

        public async Task<List<ViewGenTypeServiceObject>> GetAllFull(string? cmmKeyword = null)
        {
            var objectServiced = await _dataBaseRepository.GetAllFull<ViewGenTypeServiceObject>("type-service", cmmKeyword);
            return objectServiced;
        }

        public async Task<List<ViewGenTypeServiceBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var objectServiced = await _dataBaseRepository.GetAllBase<ViewGenTypeServiceBaseObject>("type-service", cmmKeyword);
            return objectServiced;
        }

        #endregion Read-Selects
    }
}
