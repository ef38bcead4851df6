/*
 * Serves read-only lookups of events through the shared DataBaseRepository under the resource name
 * "event", as a plain object, a full view or a base view. Id and code lookups throw an
 * ApiException with NotFound when nothing is found, unless the caller passes nullable as true. Set
 * lookups short-circuit to an empty list for no ids. Listings forward an optional keyword as
 * given. Only the constructor's injected dependencies are held, so calls carry no state between
 * them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;

using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;


namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service for entity dis_event
    /// </summary>
    public class EventService : IEventService
    {

        #region [===== Fields =====]


        private readonly ILogger<EventService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Database section of the project settings, captured at construction. No lookup in this
        /// service reads it.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;






        #endregion


        #region [===== Constructors =====]


        /// <summary>Constructor</summary>
        /// <returns>Service for entity dis_event</returns>
        public EventService(ILogger<EventService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions) : base()
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // A null projectSettingsOptions or DataBase section throws ArgumentNullException under
            // the projectSettingsOptions name. A null Value or CYDEVEXMicroservices throws
            // NullReferenceException instead.
            _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));


        }




        #endregion


        #region [===== Methods =====]


        #region [----- GetById -----]


        /// <summary>Get event by (id)</summary>
        public async Task<DisEventObject> GetById(int id, bool nullable = false)
        {
            // Ids of zero or below never reach the repository, so they behave exactly like a
            // missing event: NotFound, or null when nullable is true.
            var result = id > 0 ? await _dataBaseRepository.GetById<DisEventObject>("event", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get full event by (id)</summary>
        public async Task<ViewDisEventObject> GetFullById(int id, bool nullable = false)
        {
            // Same guard and rule as GetById, for the full view type.
            var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewDisEventObject>("event", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get base event by (id)</summary>
        public async Task<ViewDisEventBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Same guard and rule again, for the base view type.
            var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDisEventBaseObject>("event", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        #endregion


        #region [----- GetSetByIds -----]


        /// <summary>Get set of event by (ids)</summary>
        public async Task<List<DisEventObject>> GetSetByIds(List<int> ids)
        {
            // A null list throws NullReferenceException at Count. An empty list yields a new empty
            // list with no query, so an empty result never means the repository was asked.
            var results = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DisEventObject>("event", ids) : new List<DisEventObject>();


            return results;
        }


        /// <summary>Get set of full event by (ids)</summary>
        public async Task<List<ViewDisEventObject>> GetFullSetByIds(List<int> ids)
        {
            // Same empty-list shortcut, for the full view type.
            var results = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDisEventObject>("event", ids) : new List<ViewDisEventObject>();


            return results;
        }


        /// <summary>Get set of base event by (ids)</summary>
        public async Task<List<ViewDisEventBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            var results = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDisEventBaseObject>("event", ids) : new List<ViewDisEventBaseObject>();


            return results;
        }


        #endregion


        #region [----- GetByCode -----]


        /// <summary>Get entity by (code)</summary>
        public async Task<DisEventObject> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated before the call. A null or empty code reaches the
            // repository, and only a null result leads to NotFound.
            var result = await _dataBaseRepository.GetByCode<DisEventObject>("event", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get full entity by (code)</summary>
        public async Task<ViewDisEventObject> GetFullByCode(string code, bool nullable = false)
        {
            // Same unchecked lookup and not-found rule as GetByCode, for the full view type.
            var result = await _dataBaseRepository.GetFullByCode<ViewDisEventObject>("event", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        /// <summary>Get base entity by (code)</summary>
        public async Task<ViewDisEventBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewDisEventBaseObject>("event", code);


            if (result == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }


        #endregion


        #region [----- GetAll -----]


        /// <summary>Get all entities</summary>
        public async Task<List<DisEventObject>> GetAll(string cmmKeyword = null)
        {
            // cmmKeyword is null unless the caller gives one, and it goes to the repository
            // unchanged.
            return await _dataBaseRepository.GetAll<DisEventObject>("event", cmmKeyword);
        }


        /// <summary>Get all full entities</summary>
        public async Task<List<ViewDisEventObject>> GetAllFull(string cmmKeyword = null)
        {
            // Same forwarded keyword as GetAll, for the full view type.
            return await _dataBaseRepository.GetAllFull<ViewDisEventObject>("event", cmmKeyword);
        }


        /// <summary>Get all base entities</summary>
        public async Task<List<ViewDisEventBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            return await _dataBaseRepository.GetAllBase<ViewDisEventBaseObject>("event", cmmKeyword);
        }


        #endregion


        #endregion


    }
}
