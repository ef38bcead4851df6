using AutoMapper;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace CYDEVEX.Core.Services.DAL.Implementations
{
    /// <summary>
    /// Reads form-section records through the shared repository under the "section-form" key, in
    /// three shapes: plain, full view and base view. Every by-id and by-code lookup throws a 404
    /// ApiException when nothing is found, unless the caller passes nullable = true.
    /// </summary>
    public class SectionFormService(
        ILogger<SectionFormService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    ) : ISectionFormService
    {
        #region Properties

        /// <summary>
        /// Each dependency is checked as the field is set, so a missing registration fails when the
        /// service is built rather than on first use.
        /// </summary>
        private readonly ILogger<SectionFormService> _logger =
            logger ?? throw new ArgumentNullException(nameof(logger));

        protected readonly IMapper _mapper =
            mapper ?? throw new ArgumentNullException(nameof(mapper));

        protected readonly DataBaseRepository _dataBaseRepository =
            dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

        /// <summary>
        /// The null-conditional only covers a null options object. A null Value or a null
        /// CYDEVEXMicroservices section still throws NullReferenceException here, not
        /// ArgumentNullException.
        /// </summary>
        protected readonly Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions =
            projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                    throw new ArgumentNullException(nameof(projectSettingsOptions));

        #endregion Properties

        #region Functions

        /// <summary>
        /// Récupère une section-form par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la section-form.</param>
        /// <returns>Section-form correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<GenSectionFormObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or below never reaches the repository and counts as not found. So
            // GetById(0) throws 404, and GetById(0, true) returns null without a query.
            GenSectionFormObject? oSectionForm = id > 0 ? (await _dataBaseRepository.GetById<GenSectionFormObject>("section-form", id)) : null;

            // nullable only turns the not-found case into a null return. Errors raised inside the
            // repository call still propagate.
            if (oSectionForm == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSectionForm;
        }

        /// <summary>
        /// Récupère une section-form par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la section-form.</param>
        /// <returns>Section-form correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSectionFormObject?> GetFullById(int id, bool nullable = false)
        {
            // Same guard as GetById: non-positive ids skip the full-view query and are treated as
            // missing.
            ViewGenSectionFormObject? oSectionForm = id > 0 ? (await _dataBaseRepository.GetFullById<ViewGenSectionFormObject>("section-form", id)) : null;

            if (oSectionForm == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSectionForm;
        }

        /// <summary>
        /// Récupère une section-form par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la section-form.</param>
        /// <returns>Section-form correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSectionFormBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Same guard as GetById: non-positive ids skip the base-view query and are treated as
            // missing.
            ViewGenSectionFormBaseObject? oSectionForm = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewGenSectionFormBaseObject>("section-form", id)) : null;

            if (oSectionForm == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSectionForm;
        }

        /// <summary>
        /// Récupère une liste de section-form par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des section-form à récupérer.</param>
        /// <returns>Liste des section-form.</returns>
        public async Task<List<GenSectionFormObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list without a repository call. A null list throws
            // NullReferenceException on Count. Duplicate or non-positive ids are passed on
            // unchanged.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetSetByIds<GenSectionFormObject>("section-form", ids) :
                new List<GenSectionFormObject>();
        }

        /// <summary>
        /// Récupère une liste de section-form par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des section-form à récupérer.</param>
        /// <returns>Liste des section-form.</returns>
        public async Task<List<ViewGenSectionFormObject>> GetFullSetByIds(List<int> ids)
        {
            // Empty input gives an empty list and no query. The ids go to the full-view lookup as
            // given.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetFullSetByIds<ViewGenSectionFormObject>("section-form", ids) :
                new List<ViewGenSectionFormObject>();
        }

        /// <summary>
        /// Récupère une liste de section-form par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des section-form à récupérer.</param>
        /// <returns>Liste des section-form.</returns>
        public async Task<List<ViewGenSectionFormBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input gives an empty list and no query. The ids go to the base-view lookup as
            // given.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetBaseSetByIds<ViewGenSectionFormBaseObject>("section-form", ids) :
                new List<ViewGenSectionFormBaseObject>();
        }

        /// <summary>
        /// Récupère une section-form par son code.
        /// </summary>
        /// <param name="code">Code de la section-form.</param>
        /// <returns>Section-form.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<GenSectionFormObject?> GetByCode(string code, bool nullable = false)
        {
            // Unlike the by-id methods, the code is not checked here: null or empty codes go
            // straight to the repository, and whatever it returns decides between 404 and null.
            GenSectionFormObject? oSectionForm = await _dataBaseRepository.GetByCode<GenSectionFormObject>("section-form", code);

            if (oSectionForm == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSectionForm;
        }

        /// <summary>
        /// Récupère une section-form par son code.
        /// </summary>
        /// <param name="code">Code de la section-form.</param>
        /// <returns>Section-form.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSectionFormObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code is passed unchecked to the full-view lookup. A null result throws 404
            // unless nullable is set.
            ViewGenSectionFormObject? oSectionForm = await _dataBaseRepository.GetFullByCode<ViewGenSectionFormObject>("section-form", code);

            if (oSectionForm == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSectionForm;
        }

        /// <summary>
        /// Récupère une section-form par son code.
        /// </summary>
        /// <param name="code">Code de la section-form.</param>
        /// <returns>Section-form.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSectionFormBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code is passed unchecked to the base-view lookup. A null result throws 404
            // unless nullable is set.
            ViewGenSectionFormBaseObject? oSectionForm = await _dataBaseRepository.GetBaseByCode<ViewGenSectionFormBaseObject>("section-form", code);

            if (oSectionForm == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSectionForm;
        }

        /// <summary>
        /// Récupère tous les section-forms
        /// </summary>
        /// <param name="cmmKeyword">
        /// Filtre par mot clé
        /// </param>
        /// <returns>Liste des section-forms</returns>
        public async Task<List<GenSectionFormObject>> GetAll(string? cmmKeyword = null)
        {
            // A null keyword is forwarded as is. No not-found check is made, so the result is
            // returned directly from the repository.
            List<GenSectionFormObject> oSectionFormList = await _dataBaseRepository.GetAll<GenSectionFormObject>("section-form", cmmKeyword);

            return oSectionFormList;
        }

        /// <summary>
        /// Récupère tous les section-forms
        /// </summary>
        /// <param name="cmmKeyword">
        /// Filtre par mot clé
        /// </param>
        /// <returns>Liste des section-forms</returns>
        public async Task<List<ViewGenSectionFormObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The same listing as GetAll in the full view. The keyword is forwarded unchanged.
            List<ViewGenSectionFormObject> oSectionFormList = await _dataBaseRepository.GetAllFull<ViewGenSectionFormObject>("section-form", cmmKeyword);

            return oSectionFormList;
        }

        /// <summary>
        /// Récupère tous les section-forms
        /// </summary>
        /// <param name="cmmKeyword">Filtre par mot clé</param>
        /// <returns>Liste des section-forms.</returns>
        public async Task<List<ViewGenSectionFormBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // The same listing as GetAll in the base view. The keyword is forwarded unchanged.
            List<ViewGenSectionFormBaseObject> oSectionFormList = await _dataBaseRepository.GetAllBase<ViewGenSectionFormBaseObject>("section-form", cmmKeyword);

            return oSectionFormList;
        }

        #endregion Functions
    }
}
