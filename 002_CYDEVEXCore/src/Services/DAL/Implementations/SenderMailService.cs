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
    /// Reads sender e-mail records through the shared repository under the "sender-mail" key, in
    /// plain, full and base views. Single-record lookups throw a 404 ApiException when nothing
    /// matches, unless nullable = true is passed.
    /// </summary>
    public class SenderMailService(
        ILogger<SenderMailService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    ) : ISenderMailService
    {
        #region Properties

        /// <summary>
        /// Constructor arguments are null-checked as the fields are set, so a missing dependency
        /// fails at construction time.
        /// </summary>
        private readonly ILogger<SenderMailService> _logger =
            logger ?? throw new ArgumentNullException(nameof(logger));

        protected readonly IMapper _mapper =
            mapper ?? throw new ArgumentNullException(nameof(mapper));

        protected readonly DataBaseRepository _dataBaseRepository =
            dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

        /// <summary>
        /// Only a null options object becomes an ArgumentNullException. A null Value or a null
        /// CYDEVEXMicroservices section throws NullReferenceException.
        /// </summary>
        protected readonly Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions =
            projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                    throw new ArgumentNullException(nameof(projectSettingsOptions));

        #endregion Properties

        #region Functions

        /// <summary>
        /// Récupère une sender-mail par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la sender-mail.</param>
        /// <returns>Sender-mail correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<GenSenderMailObject?> GetById(int id, bool nullable = false)
        {
            // An id of zero or less is never queried and counts as missing. For example,
            // GetById(-1) throws 404, and GetById(-1, true) returns null.
            GenSenderMailObject? oSenderMail = id > 0 ? (await _dataBaseRepository.GetById<GenSenderMailObject>("sender-mail", id)) : null;

            // The nullable flag only affects the miss case. Repository exceptions are not caught
            // here.
            if (oSenderMail == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSenderMail;
        }

        /// <summary>
        /// Récupère une sender-mail par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la sender-mail.</param>
        /// <returns>Sender-mail correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSenderMailObject?> GetFullById(int id, bool nullable = false)
        {
            // Non-positive ids bypass the full-view query and are treated as not found.
            ViewGenSenderMailObject? oSenderMail = id > 0 ? (await _dataBaseRepository.GetFullById<ViewGenSenderMailObject>("sender-mail", id)) : null;

            if (oSenderMail == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSenderMail;
        }

        /// <summary>
        /// Récupère une sender-mail par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la sender-mail.</param>
        /// <returns>Sender-mail correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSenderMailBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Non-positive ids bypass the base-view query and are treated as not found.
            ViewGenSenderMailBaseObject? oSenderMail = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewGenSenderMailBaseObject>("sender-mail", id)) : null;

            if (oSenderMail == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSenderMail;
        }

        /// <summary>
        /// Récupère une liste de sender-mail par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des sender-mail à récupérer.</param>
        /// <returns>Liste des sender-mail.</returns>
        public async Task<List<GenSenderMailObject>> GetSetByIds(List<int> ids)
        {
            // An empty list returns a new empty list with no repository call. A null list throws
            // on Count. Ids are forwarded without removing duplicates or invalid values.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetSetByIds<GenSenderMailObject>("sender-mail", ids) :
                new List<GenSenderMailObject>();
        }

        /// <summary>
        /// Récupère une liste de sender-mail par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des sender-mail à récupérer.</param>
        /// <returns>Liste des sender-mail.</returns>
        public async Task<List<ViewGenSenderMailObject>> GetFullSetByIds(List<int> ids)
        {
            // Empty input short-circuits to an empty list. Otherwise the ids are passed to the
            // full-view lookup as given.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetFullSetByIds<ViewGenSenderMailObject>("sender-mail", ids) :
                new List<ViewGenSenderMailObject>();
        }

        /// <summary>
        /// Récupère une liste de sender-mail par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des sender-mail à récupérer.</param>
        /// <returns>Liste des sender-mail.</returns>
        public async Task<List<ViewGenSenderMailBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input short-circuits to an empty list. Otherwise the ids are passed to the
            // base-view lookup as given.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetBaseSetByIds<ViewGenSenderMailBaseObject>("sender-mail", ids) :
                new List<ViewGenSenderMailBaseObject>();
        }

        /// <summary>
        /// Récupère une sender-mail par son code.
        /// </summary>
        /// <param name="code">Code de la sender-mail.</param>
        /// <returns>Sender-mail.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<GenSenderMailObject?> GetByCode(string code, bool nullable = false)
        {
            // The code is not validated before the lookup. A null or empty code reaches the
            // repository, and only a null result produces the 404.
            GenSenderMailObject? oSenderMail = await _dataBaseRepository.GetByCode<GenSenderMailObject>("sender-mail", code);

            if (oSenderMail == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSenderMail;
        }

        /// <summary>
        /// Récupère une sender-mail par son code.
        /// </summary>
        /// <param name="code">Code de la sender-mail.</param>
        /// <returns>Sender-mail.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSenderMailObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The full-view lookup by code works the same way: the input is unchecked, and a null
            // result throws 404 unless nullable is set.
            ViewGenSenderMailObject? oSenderMail = await _dataBaseRepository.GetFullByCode<ViewGenSenderMailObject>("sender-mail", code);

            if (oSenderMail == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSenderMail;
        }

        /// <summary>
        /// Récupère une sender-mail par son code.
        /// </summary>
        /// <param name="code">Code de la sender-mail.</param>
        /// <returns>Sender-mail.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewGenSenderMailBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The base-view lookup by code works the same way: the input is unchecked, and a null
            // result throws 404 unless nullable is set.
            ViewGenSenderMailBaseObject? oSenderMail = await _dataBaseRepository.GetBaseByCode<ViewGenSenderMailBaseObject>("sender-mail", code);

            if (oSenderMail == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSenderMail;
        }

        /// <summary>
        /// Récupère tous les sender-mails
        /// </summary>
        /// <param name="cmmKeyword">
        /// Filtre par mot clé
        /// </param>
        /// <returns>Liste des sender-mails</returns>
        public async Task<List<GenSenderMailObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword is forwarded unchanged, including null. An empty list is a normal result
            // here, not an error.
            List<GenSenderMailObject> oSenderMailList = await _dataBaseRepository.GetAll<GenSenderMailObject>("sender-mail", cmmKeyword);

            return oSenderMailList;
        }

        /// <summary>
        /// Récupère tous les sender-mails
        /// </summary>
        /// <param name="cmmKeyword">
        /// Filtre par mot clé
        /// </param>
        /// <returns>Liste des sender-mails</returns>
        public async Task<List<ViewGenSenderMailObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The same listing as GetAll, read from the full view.
            List<ViewGenSenderMailObject> oSenderMailList = await _dataBaseRepository.GetAllFull<ViewGenSenderMailObject>("sender-mail", cmmKeyword);

            return oSenderMailList;
        }

        /// <summary>
        /// Récupère tous les sender-mails
        /// </summary>
        /// <param name="cmmKeyword">Filtre par mot clé</param>
        /// <returns>Liste des sender-mails.</returns>
        public async Task<List<ViewGenSenderMailBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // The same listing as GetAll, read from the base view.
            List<ViewGenSenderMailBaseObject> oSenderMailList = await _dataBaseRepository.GetAllBase<ViewGenSenderMailBaseObject>("sender-mail", cmmKeyword);

            return oSenderMailList;
        }

        #endregion Functions
    }
}
