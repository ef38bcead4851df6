/*
 * Serves read-only lookups of records stored under the repository key "strategy-priority", each in
 * one of three shapes: the plain DocStrategyPriorityObject, the full view and the base view. Every
 * method passes its argument and that key to a generic DataBaseRepository call typed to the wanted
 * shape, then returns the result unchanged. Single-record lookups share one rule: a null result
 * throws ApiException with NotFound unless the caller passes nullable as true, in which case null
 * is returned. The set and list lookups have no NotFound check of their own. Dependencies are
 * fixed in the constructor and nothing is written afterwards, so the methods can be called in any
 * order.
 */
namespace CYDEVEX.Core.Services.DAL.Implementations
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using AutoMapper;
    using CYDEVEX.Core.Services.DAL.Interfaces;
    using CYDEVEX.Transverse.Exceptions;
    using CYDEVEX.Core.Repository;
    using CYDEVEX.Core.Utility.SettingsFiles;
    using CYDEVEX.Transverse.Models.Objects;
    using Microsoft.Extensions.Options;
    using StatusCodeEnum = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum;

    public class StrategyPriorityService : IStrategyPriorityService
    {
        #region Fields

        private readonly ILogger<StrategyPriorityService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// The repository is the only collaborator the Get methods call, and each call repeats the
        /// literal "strategy-priority", so changing the key means editing every method.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion

        #region Constructor

        /// <summary>
        /// Each dependency is checked here once, which is why the lookups below use the fields
        /// without null checks.
        /// </summary>
        public StrategyPriorityService(ILogger<StrategyPriorityService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only the options wrapper is null-checked here; the settings are read through Value
            // and CYDEVEXMicroservices without a guard, so those must be bound before this service
            // is built.
            this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions)); ;
        }

        #endregion
        #region Get

        /// <summary>
        /// Ids of zero or less skip the repository and count as not found, so GetById(0) throws
        /// NotFound while GetById(0, true) returns null; positive ids are looked up and the same
        /// null rule applies.
        /// </summary>
        public async Task<DocStrategyPriorityObject> GetById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetById<DocStrategyPriorityObject>("strategy-priority", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// Same id guard and null rule as GetById, but the repository is asked for the full view
        /// shape.
        /// </summary>
        public async Task<ViewDocStrategyPriorityObject> GetFullById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetFullById<ViewDocStrategyPriorityObject>("strategy-priority", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewDocStrategyPriorityBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var item = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewDocStrategyPriorityBaseObject>("strategy-priority", id) : null;
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// An empty list returns a new empty list without a database call; ids must not be null,
        /// since Count is read first. Whether unknown ids leave gaps or shorten the result is
        /// decided by the repository.
        /// </summary>
        public async Task<List<DocStrategyPriorityObject>> GetSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<DocStrategyPriorityObject>("strategy-priority", ids) : new List<DocStrategyPriorityObject>();
            return item;
        }

        public async Task<List<ViewDocStrategyPriorityObject>> GetFullSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewDocStrategyPriorityObject>("strategy-priority", ids) : new List<ViewDocStrategyPriorityObject>();
            return item;
        }

        public async Task<List<ViewDocStrategyPriorityBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var item = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewDocStrategyPriorityBaseObject>("strategy-priority", ids) : new List<ViewDocStrategyPriorityBaseObject>();
            return item;
        }

        /// <summary>
        /// Unlike the id lookups, code gets no guard here, so a null or blank code still reaches
        /// the repository, and only a null result from it leads to NotFound.
        /// </summary>
        public async Task<DocStrategyPriorityObject> GetByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetByCode<DocStrategyPriorityObject>("strategy-priority", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewDocStrategyPriorityObject> GetFullByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetFullByCode<ViewDocStrategyPriorityObject>("strategy-priority", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        public async Task<ViewDocStrategyPriorityBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var item = await this._dataBaseRepository.GetBaseByCode<ViewDocStrategyPriorityBaseObject>("strategy-priority", code);
            if (item == null && !nullable)
                throw new ApiException(StatusCodeEnum.NotFound);
            return item;
        }

        /// <summary>
        /// A null cmmKeyword is the default and is passed through as is; how it filters and what an
        /// empty match returns are decided by the repository, and no NotFound is raised here.
        /// </summary>
        public async Task<List<DocStrategyPriorityObject>> GetAll(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAll<DocStrategyPriorityObject>("strategy-priority", cmmKeyword);
            return item;
        }

        public async Task<List<ViewDocStrategyPriorityObject>> GetAllFull(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAllFull<ViewDocStrategyPriorityObject>("strategy-priority", cmmKeyword);
            return item;
        }

        public async Task<List<ViewDocStrategyPriorityBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            var item = await this._dataBaseRepository.GetAllBase<ViewDocStrategyPriorityBaseObject>("strategy-priority", cmmKeyword);
            return item;
        }

        #endregion
    }
}
