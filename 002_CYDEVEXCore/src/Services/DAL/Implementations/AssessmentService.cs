/*
 * Reads assessment records from DataBaseRepository under the key "assessment", mapping each
 * request onto one of three shapes through the type argument: DocAssessmentObject, the full view
 * ViewDocAssessmentObject or the base view ViewDocAssessmentBaseObject. Lookups of one record by
 * id or code raise an ApiException with NotFound when the repository yields null, unless nullable
 * is passed as true. Lookups of several records return the repository's list without that check.
 * Fields are readonly and filled in the constructor, so no call depends on another having run
 * first.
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
    public class AssessmentService : IAssessmentService
    {
        #region [ Private Members ]
        private readonly ILogger<AssessmentService> _logger;
        #endregion

        #region [ Protected Members ]
        protected readonly IMapper _mapper;
        /// <summary>
        /// Shared by every lookup in this class and visible to subclasses because it is protected.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// The DataBase section of ProjectSettings.CYDEVEXMicroservices, captured when the service
        /// is built.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public AssessmentService(ILogger<AssessmentService> logger,
                                              IMapper mapper,
                                              DataBaseRepository dataBaseRepository,
                                              IOptions<ProjectSettings> projectSettingsOptions
                                             )
        {
            // Each injected dependency is rejected with ArgumentNullException when null, so the
            // service is never built in a half-filled state.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // ArgumentNullException covers only a null options wrapper or a null DataBase value; a
            // null Value or CYDEVEXMicroservices throws NullReferenceException.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase
                                     ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// An id of 0 or below skips the repository and counts as not found. For example GetById(0)
        /// throws NotFound and GetById(0, true) returns null; a positive id whose lookup returns
        /// null is handled the same way.
        /// </summary>
        public async System.Threading.Tasks.Task<DocAssessmentObject> GetById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetById<DocAssessmentObject>("assessment", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Full view lookup by id; same positive-id guard and nullable rule as GetById.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewDocAssessmentObject> GetFullById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocAssessmentObject>("assessment", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Base view lookup by id, following the same rule.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewDocAssessmentBaseObject> GetBaseById(int id, bool nullable = false)
        {

            var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocAssessmentBaseObject>("assessment", id) : null;

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }

            return result;
        }

        /// <summary>
        /// Reading ids.Count first means a null list throws NullReferenceException. An empty list
        /// returns a new empty list without a repository call; non-empty lists are passed
        /// unfiltered, and no NotFound is raised.
        /// </summary>
        public async System.Threading.Tasks.Task<List<DocAssessmentObject>> GetSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocAssessmentObject>("assessment", ids) : new List<DocAssessmentObject>();

            return result;
        }

        /// <summary>
        /// Full view set lookup; same empty-list short cut.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewDocAssessmentObject>> GetFullSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocAssessmentObject>("assessment", ids) : new List<ViewDocAssessmentObject>();

            return result;
        }

        public async System.Threading.Tasks.Task<List<ViewDocAssessmentBaseObject>> GetBaseSetByIds(List<int> ids)
        {

            var result = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocAssessmentBaseObject>("assessment", ids) : new List<ViewDocAssessmentBaseObject>();

            return result;
        }
        /// <summary>
        /// No guard on code, so null or empty values still reach the repository; a null result
        /// becomes NotFound only when nullable is false.
        /// </summary>
        public async System.Threading.Tasks.Task<DocAssessmentObject> GetByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetByCode<DocAssessmentObject>("assessment", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// Full view lookup by code under the same rule.
        /// </summary>
        public async System.Threading.Tasks.Task<ViewDocAssessmentObject> GetFullByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetFullByCode<ViewDocAssessmentObject>("assessment", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        public async System.Threading.Tasks.Task<ViewDocAssessmentBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var result = await _dataBaseRepository.GetBaseByCode<ViewDocAssessmentBaseObject>("assessment", code);

            if (result == null && !nullable)
            {
                throw new ApiException(Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.NotFound);
            }
            return result;
        }

        /// <summary>
        /// cmmKeyword is optional and forwarded unchanged; the repository decides how it narrows
        /// the list, and an empty result is returned as is.
        /// </summary>
        public async System.Threading.Tasks.Task<List<DocAssessmentObject>> GetAll(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAll<DocAssessmentObject>("assessment", cmmKeyword);

            return result;
        }


        public async System.Threading.Tasks.Task<List<ViewDocAssessmentObject>> GetAllFull(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAllFull<ViewDocAssessmentObject>("assessment", cmmKeyword);


            return result;
        }

        /// <summary>
        /// Base view list, again with the keyword passed straight through.
        /// </summary>
        public async System.Threading.Tasks.Task<List<ViewDocAssessmentBaseObject>> GetAllBase(string cmmKeyword = null)
        {


            var result = await _dataBaseRepository.GetAllBase<ViewDocAssessmentBaseObject>("assessment", cmmKeyword);

            return result;
        }

        #endregion
    }

}
