/*
 * Provides read access to motion-visit-fixed records through the shared DataBaseRepository, always
 * under the resource key "motion-visit-fixed". Each query exists for CntMotionVisitFixedObject,
 * for ViewCntMotionVisitFixedObject in the Full methods, and for ViewCntMotionVisitFixedBaseObject
 * in the Base methods, differing only in the type argument. A missing single record, by id or by
 * code, raises an ApiException with NotFound unless nullable is true, in which case null comes
 * back. Set and GetAll queries never raise NotFound, and an empty id list is answered with an
 * empty list and no query.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Options;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    public class MotionVisitFixedService : IMotionVisitFixedService
    {
        private readonly ILogger<MotionVisitFixedService> _logger;
        protected readonly IMapper _mapper;
        /// <summary>
        /// Holds the repository that every query in this class runs through.
        /// </summary>
        protected readonly DataBaseRepository _dataBaseRepository;
        protected readonly DataBase _cydevexDataBaseOptions;

        /// <summary>
        /// Guards each injected dependency, throwing ArgumentNullException with the parameter name
        /// when one is null.
        /// </summary>
        public MotionVisitFixedService(
                                ILogger<MotionVisitFixedService> logger,
                                IMapper mapper,
                                DataBaseRepository dataBaseRepository,
                                IOptions<ProjectSettings> projectSettingsOptions
                                     )
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region Read

        #region GetById
        /// <summary>
        /// Ids of zero or below skip the repository: id 0 yields null and therefore throws
        /// NotFound, unless nullable is true. Keep the null check below in step with this guard,
        /// since both the skipped query and a query that finds nothing end there.
        /// </summary>
        public async Task<CntMotionVisitFixedObject> GetById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetById<CntMotionVisitFixedObject>("motion-visit-fixed", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        /// <summary>
        /// Same guard and NotFound handling as GetById, typed to the Full view.
        /// </summary>
        public async Task<ViewCntMotionVisitFixedObject> GetFullById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetFullById<ViewCntMotionVisitFixedObject>("motion-visit-fixed", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        /// <summary>
        /// Same pattern again, typed to the Base view.
        /// </summary>
        public async Task<ViewCntMotionVisitFixedBaseObject> GetBaseById(int id, bool nullable = false)
        {
            var mpObject = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCntMotionVisitFixedBaseObject>("motion-visit-fixed", id) : null;
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }

        #endregion

        #region GetSetByIds

        /// <summary>
        /// With ids empty the method answers with a new empty list, and with ids null, reading
        /// Count throws NullReferenceException. Otherwise the repository's list is returned with no
        /// check that every id was found.
        /// </summary>
        public async Task<List<CntMotionVisitFixedObject>> GetSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<CntMotionVisitFixedObject>
                                   ("motion-visit-fixed", ids)
                                 : new List<CntMotionVisitFixedObject>();
        }
        public async Task<List<ViewCntMotionVisitFixedObject>> GetFullSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewCntMotionVisitFixedObject>
                                   ("motion-visit-fixed", ids)
                                 : new List<ViewCntMotionVisitFixedObject>();
        }
        public async Task<List<ViewCntMotionVisitFixedBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewCntMotionVisitFixedBaseObject>
                                   ("motion-visit-fixed", ids)
                                 : new List<ViewCntMotionVisitFixedBaseObject>();
        }

        #endregion

        #region Get by code
        /// <summary>
        /// The code is sent as given, with no null or empty check, and the NotFound rule covers
        /// only a null result from the repository.
        /// </summary>
        public async Task<CntMotionVisitFixedObject> GetByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetByCode<CntMotionVisitFixedObject>("motion-visit-fixed", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        public async Task<ViewCntMotionVisitFixedObject> GetFullByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetFullByCode<ViewCntMotionVisitFixedObject>("motion-visit-fixed", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        public async Task<ViewCntMotionVisitFixedBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            var mpObject = await _dataBaseRepository.GetBaseByCode<ViewCntMotionVisitFixedBaseObject>("motion-visit-fixed", code);
            if (mpObject is null && nullable is false)
            {
                throw new ApiException(StatusCodeEnum.NotFound);
            }

            return mpObject;
        }
        #endregion

        #region GetAll

        /// <summary>
        /// The optional keyword defaults to null and goes to the repository untouched. Whatever
        /// list comes back, empty or not, is returned without a NotFound check.
        /// </summary>
        public async Task<List<CntMotionVisitFixedObject>> GetAll(string cmmKeyword = null)
        {
            var mdMotionVisitFixedObject = await _dataBaseRepository.GetAll<CntMotionVisitFixedObject>("motion-visit-fixed", cmmKeyword);

            return mdMotionVisitFixedObject;
        }

        public async Task<List<ViewCntMotionVisitFixedObject>> GetAllFull(string cmmKeyword = null)
        {
            var mdMotionVisitFixedObject = await _dataBaseRepository.GetAllFull<ViewCntMotionVisitFixedObject>("motion-visit-fixed", cmmKeyword);

            return mdMotionVisitFixedObject;
        }

        /// <summary>
        /// Base-view counterpart of GetAll, with the same pass-through of the keyword.
        /// </summary>
        public async Task<List<ViewCntMotionVisitFixedBaseObject>> GetAllBase(string cmmKeyword = null)
        {
            var mdMotionVisitFixedObject = await _dataBaseRepository.GetAllBase<ViewCntMotionVisitFixedBaseObject>("motion-visit-fixed", cmmKeyword);

            return mdMotionVisitFixedObject;
        }
        #endregion

        #endregion
    }
}
