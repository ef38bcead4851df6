/*
 * Reads activity records through the shared DataBaseRepository, passing the resource key
 * "activity" on every call and picking the returned shape by type argument: ProActivityObject for
 * the plain record, ViewProActivityObject for the full view and ViewProActivityBaseObject for the
 * base view. Single-record lookups by id or by code turn a null result into an ApiException
 * carrying NotFound unless the caller sets nullable to true. Set and list lookups hand back the
 * repository's list with no such check. The fields are readonly and set only in the constructor,
 * so the methods need no particular call order.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Service implementation
    /// </summary>
    public class ActivityService : IActivityService
    {
        #region [ Private Members ]

        private readonly ILogger<ActivityService> _logger;
        #endregion

        #region [ Protected Members ]

        protected readonly IMapper _mapper;

        /// <summary>
        /// Every lookup in this class goes through this repository instance; it is protected, so a
        /// derived service reaches the same one.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// Holds the DataBase section of ProjectSettings.CYDEVEXMicroservices, read once in the
        /// constructor.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public ActivityService(ILogger<ActivityService> logger,
                                              IMapper mapper,
                                              DataBaseRepository dataBaseRepository,
                                              IOptions<ProjectSettings> projectSettingsOptions
                                             
            )
        {
            // Dependencies are checked as the service is built, so a missing one fails at
            // construction rather than at the first lookup.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // The null check covers only the options wrapper and the DataBase value; a null Value
            // or CYDEVEXMicroservices throws NullReferenceException here instead of
            // ArgumentNullException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
                                     ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Looks up the plain activity record by id. An id of 0 or below never reaches the
        /// repository and leaves result null, so GetById(0) throws NotFound while GetById(0, true)
        /// returns null; a positive id for which the repository returns null takes the same two
        /// paths.
        /// </summary>
        public async System.Threading.Tasks.Task<ProActivityObject> GetById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetById<ProActivityObject>("activity", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Same id guard and NotFound rule as GetById, but asks the repository for the full view
        /// shape.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewProActivityObject> GetFullById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewProActivityObject>("activity", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Same guard and rule again, for the base view shape.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewProActivityBaseObject> GetBaseById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProActivityBaseObject>("activity", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// An empty ids list returns a new empty list without calling the repository, and a null
        /// list throws NullReferenceException at ids.Count. Ids of 0 or below are not filtered out
        /// here, and an empty result is returned without raising NotFound.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ProActivityObject>> GetSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ProActivityObject>("activity", ids) : new List<ProActivityObject>();

            return result;
        }

        /// <summary>
        /// Full view counterpart of GetSetByIds, with the same empty-list short cut.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewProActivityObject>> GetFullSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewProActivityObject>("activity", ids) : new List<ViewProActivityObject>();

            return result;
        }

        public async System.Threading.Tasks.Task<List<ViewProActivityBaseObject>> GetBaseSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewProActivityBaseObject>("activity", ids) : new List<ViewProActivityBaseObject>();

            return result;
        }
        /// <summary>
        /// Unlike the id lookups, code is not checked before the call, so a null or empty code
        /// still goes to the repository; only a null result becomes NotFound, and only when
        /// nullable is false.
        /// </summary>
        public async System.Threading.Tasks.Task<ProActivityObject> GetByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetByCode<ProActivityObject>("activity", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        public async System.Threading.Tasks.Task<ViewProActivityObject> GetFullByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetFullByCode<ViewProActivityObject>("activity", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Base view lookup by code; pass nullable as true to get null back instead of the
        /// exception.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewProActivityBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewProActivityBaseObject>("activity", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// cmmKeyword defaults to null and is handed to the repository unchanged, which decides how
        /// it narrows the list; an empty list comes back without error.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ProActivityObject>> GetAll(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAll<ProActivityObject>("activity", cmmKeyword);

            return result;
        }


        public async System.Threading.Tasks.Task<List<ViewProActivityObject>> GetAllFull(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAllFull<ViewProActivityObject>("activity", cmmKeyword);


            return result;
        }

        /// <summary>
        /// Base view version of GetAll, likewise with no NotFound check on an empty result.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewProActivityBaseObject>> GetAllBase(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAllBase<ViewProActivityBaseObject>("activity", cmmKeyword);

            return result;
        }

        #endregion
    }

}
