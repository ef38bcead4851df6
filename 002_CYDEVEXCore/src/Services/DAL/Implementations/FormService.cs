/*
 * Read-only lookups for records that the shared DataBaseRepository stores under the "form" key.
 * Each lookup can return one of three shapes: a GenFormObject, a ViewGenFormObject (Full view) or
 * a ViewGenFormBaseObject (Base view). Every method passes the entity key and its argument to the
 * repository and only adds guards: a missing single record becomes an ApiException with NotFound
 * unless the caller allows null, and an empty id set skips the repository. One extra lookup builds
 * its query from a template in the DataBase settings section, which the constructor captures once.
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
    public class FormService : IFormService
    {
        private readonly ILogger<FormService> _logger;
        protected readonly IMapper _mapper;
        protected readonly DataBaseRepository _dataBaseRepository;
        /// <summary>
        /// DataBase section of ProjectSettings; here it supplies the query template that
        /// GetFormByIdFuctionalityAndIdObject formats.
        /// </summary>
        protected readonly DataBase _cydevexDataBaseOptions;
        public FormService(ILogger<FormService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
            // Only a null projectSettingsOptions is short-circuited by the ?. operator. A null
            // DataBase section also raises ArgumentNullException under the same parameter name,
            // but a null Value or CYDEVEXMicroservices throws NullReferenceException instead.
            _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        #region API's
        #region Get Single
        public async Task<GenFormObject> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository and counts as not found, so
            // GetById(0) throws NotFound while GetById(0, nullable: true) returns null.
            GenFormObject resultItem = id > 0 ? await _dataBaseRepository.GetById<GenFormObject>("form", id) : null;
            // With the default nullable = false, a missing row surfaces as ApiException NotFound
            // rather than as null; passing true lets callers probe for existence instead.
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }

        public async Task<ViewGenFormObject> GetFullById(int id, bool nullable = false)
        {
            // Same id guard and NotFound rule as GetById, but the repository fills the Full view
            // object for the "form" key.
            ViewGenFormObject resultItem = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenFormObject>("form", id) : null;
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }

        public async Task<ViewGenFormBaseObject> GetBaseById(int id, bool nullable = false)
        {
            // Base view variant; an id of zero or below yields null without a repository call,
            // exactly as in GetById.
            ViewGenFormBaseObject resultItem = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenFormBaseObject>("form", id) : null;
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        #endregion

        #region Get Multiple
        public async Task<List<GenFormObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without touching the repository, and a null
            // list throws NullReferenceException at ids.Count. Ids are forwarded as given, so
            // duplicates or non-positive values are left to the repository to handle.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetSetByIds<GenFormObject>("form", ids) :
                new List<GenFormObject>();
        }
        public async Task<List<ViewGenFormObject>> GetFullSetByIds(List<int> ids)
        {
            // Full view counterpart of GetSetByIds, with the same empty-list short-circuit.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetFullSetByIds<ViewGenFormObject>("form", ids) :
                new List<ViewGenFormObject>();
        }
        public async Task<List<ViewGenFormBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Base view counterpart; no NotFound is raised when some or all ids match nothing.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetBaseSetByIds<ViewGenFormBaseObject>("form", ids) :
                new List<ViewGenFormBaseObject>();
        }
        #endregion

        #region Get By Code
        public async Task<GenFormObject> GetByCode(string code, bool nullable = false)
        {
            // Unlike the id lookups, the code is not checked first: a null or empty code goes
            // straight to the repository, and only a null result triggers NotFound.
            GenFormObject resultItem = await _dataBaseRepository.GetByCode<GenFormObject>("form", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        public async Task<ViewGenFormObject> GetFullByCode(string code, bool nullable = false)
        {
            ViewGenFormObject resultItem = await _dataBaseRepository.GetFullByCode<ViewGenFormObject>("form", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        public async Task<ViewGenFormBaseObject> GetBaseByCode(string code, bool nullable = false)
        {
            ViewGenFormBaseObject resultItem = await _dataBaseRepository.GetBaseByCode<ViewGenFormBaseObject>("form", code);
            if (resultItem == null && !nullable)
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

            return resultItem;
        }
        #endregion

        #region Get Many Records
        /// <summary>
        /// cmmKeyword defaults to null and is forwarded unchanged; any filtering it implies happens
        /// in the repository, and an empty result is returned as is rather than raising NotFound.
        /// </summary>
        public async Task<List<GenFormObject>> GetAll(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAll<GenFormObject>("form", cmmKeyword);
        public async Task<List<ViewGenFormObject>> GetAllFull(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllFull<ViewGenFormObject>("form", cmmKeyword);
        public async Task<List<ViewGenFormBaseObject>> GetAllBase(string cmmKeyword = null) =>
            await _dataBaseRepository.GetAllBase<ViewGenFormBaseObject>("form", cmmKeyword);
        #endregion

        #region Get databases info
        public async Task<GenFormObject> GetFormByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
        {
            // string.Format fills the configured template's {0} with idFunctionality and {1} with
            // idObject; for example, 4 and 9 put "4" and "9" into the query text. A template that
            // uses a placeholder above {1} throws FormatException.
            string cmmQuery = string.Format(_cydevexDataBaseOptions.GetFormByIdFuctionalityAndIdObject, idFunctionality, idObject);
            GenFormObject resultItem = await _dataBaseRepository.GetOne<GenFormObject>(cmmQuery, null);
            // There is no nullable option here, so a missing row always ends in ApiException
            // NotFound.
            return resultItem ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        #endregion
        #endregion
    }
}
