/*
 * Gives read access to analysis-failure records by forwarding each call to DataBaseRepository with
 * the key "analysis-failure" and one of three result types: EquAnalysisFailureObject for the
 * record itself, ViewEquAnalysisFailureObject for the full view and
 * ViewEquAnalysisFailureBaseObject for the base view. For single lookups the nullable flag chooses
 * between getting null and getting an ApiException with NotFound when nothing comes back. Lists
 * are returned just as the repository gives them. Fields are assigned once in the constructor and
 * only read afterwards.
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
    public class AnalysisFailureService : IAnalysisFailureService
    {
        #region [ Private Members ]
        private readonly ILogger<AnalysisFailureService> _logger;
        #endregion

        #region [ Protected Members ]
        protected readonly IMapper _mapper;
        /// <summary>
        /// The single data source for every method below; protected, so subclasses share the same
        /// instance.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// DataBase settings taken from ProjectSettings.CYDEVEXMicroservices when the service is
        /// constructed.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public AnalysisFailureService(ILogger<AnalysisFailureService> logger,
                                              IMapper mapper,
                                              DataBaseRepository dataBaseRepository,
                                              IOptions<ProjectSettings> projectSettingsOptions
                                             )
        {
            // A null dependency stops construction with ArgumentNullException naming the
            // parameter, before any lookup can run.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null options wrapper or a null DataBase value gives ArgumentNullException; a
            // null Value or CYDEVEXMicroservices throws NullReferenceException instead.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
                                     ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// Only positive ids are sent to the repository; anything else leaves result null. With
        /// nullable false, GetById(-5) and a positive id that yields null both throw NotFound; with
        /// nullable true both return null.
        /// </summary>
        public async System.Threading.Tasks.Task<EquAnalysisFailureObject> GetById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetById<EquAnalysisFailureObject>("analysis-failure", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetById, returning the full view shape.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewEquAnalysisFailureObject> GetFullById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquAnalysisFailureObject>("analysis-failure", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetById, returning the base view shape.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewEquAnalysisFailureBaseObject> GetBaseById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquAnalysisFailureBaseObject>("analysis-failure", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// ids must not be null, since ids.Count is read first. An empty list gives a fresh empty
        /// list and no repository call; otherwise the ids go through as given, including any of 0
        /// or below, and no NotFound is raised on an empty result.
        /// </summary>
        public async System.Threading.Tasks.Task<List<EquAnalysisFailureObject>> GetSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<EquAnalysisFailureObject>("analysis-failure", ids) : new List<EquAnalysisFailureObject>();

            return result;
        }

        /// <summary>
        /// Full view set lookup with the same empty-list short cut.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewEquAnalysisFailureObject>> GetFullSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewEquAnalysisFailureObject>("analysis-failure", ids) : new List<ViewEquAnalysisFailureObject>();

            return result;
        }

        /// <summary>
        /// Base view set lookup; an empty ids list again skips the repository.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewEquAnalysisFailureBaseObject>> GetBaseSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewEquAnalysisFailureBaseObject>("analysis-failure", ids) : new List<ViewEquAnalysisFailureBaseObject>();

            return result;
        }
        /// <summary>
        /// The code string is forwarded without any check, so an empty or null code still costs a
        /// repository call; a null result throws NotFound unless nullable is true.
        /// </summary>
        public async System.Threading.Tasks.Task<EquAnalysisFailureObject> GetByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetByCode<EquAnalysisFailureObject>("analysis-failure", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full view lookup by code under the same nullable rule.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewEquAnalysisFailureObject> GetFullByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetFullByCode<ViewEquAnalysisFailureObject>("analysis-failure", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        public async System.Threading.Tasks.Task<ViewEquAnalysisFailureBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewEquAnalysisFailureBaseObject>("analysis-failure", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Returns the repository's list for this key, narrowed by cmmKeyword as the repository
        /// decides; a null keyword is the default and is passed on as null.
        /// </summary>
        public async System.Threading.Tasks.Task<List<EquAnalysisFailureObject>> GetAll(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAll<EquAnalysisFailureObject>("analysis-failure", cmmKeyword);

            return result;
        }


        public async System.Threading.Tasks.Task<List<ViewEquAnalysisFailureObject>> GetAllFull(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAllFull<ViewEquAnalysisFailureObject>("analysis-failure", cmmKeyword);


            return result;
        }

        /// <summary>
        /// Base view list, with the keyword forwarded unchanged and no check on an empty result.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewEquAnalysisFailureBaseObject>> GetAllBase(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAllBase<ViewEquAnalysisFailureBaseObject>("analysis-failure", cmmKeyword);

            return result;
        }

        #endregion
    }

}
