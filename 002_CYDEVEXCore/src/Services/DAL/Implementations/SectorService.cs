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
    /// Reads territorial sector records through the shared repository under the "sector" key, in
    /// plain, full and base views. Single-record lookups throw a 404 ApiException on a miss unless
    /// nullable = true is passed.
    /// </summary>
    public class SectorService(
        ILogger<SectorService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions
    ) : ISectorService
    {
        #region Properties

        /// <summary>
        /// Each constructor argument is null-checked at field initialisation, so a bad registration
        /// fails when the service is resolved.
        /// </summary>
        private readonly ILogger<SectorService> _logger =
            logger ?? throw new ArgumentNullException(nameof(logger));

        protected readonly IMapper _mapper =
            mapper ?? throw new ArgumentNullException(nameof(mapper));

        protected readonly DataBaseRepository _dataBaseRepository =
            dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

        /// <summary>
        /// Only a null options object is caught. A null Value or a null CYDEVEXMicroservices section
        /// throws NullReferenceException instead.
        /// </summary>
        protected readonly Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions =
            projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                    throw new ArgumentNullException(nameof(projectSettingsOptions));

        #endregion Properties

        #region Functions

        /// <summary>
        /// Récupère une sector par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la sector.</param>
        /// <returns>Sector correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<TerSectorObject?> GetById(int id, bool nullable = false)
        {
            // Ids of zero or less skip the query and count as not found. That gives a 404, or null
            // when nullable is true.
            TerSectorObject? oSector = id > 0 ? (await _dataBaseRepository.GetById<TerSectorObject>("sector", id)) : null;

            // nullable only changes the miss into a null return. Exceptions thrown by the
            // repository still reach the caller.
            if (oSector == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSector;
        }

        /// <summary>
        /// Récupère une sector par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la sector.</param>
        /// <returns>Sector correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewTerSectorObject?> GetFullById(int id, bool nullable = false)
        {
            // Non-positive ids skip the full-view query, the same as GetById.
            ViewTerSectorObject? oSector = id > 0 ? (await _dataBaseRepository.GetFullById<ViewTerSectorObject>("sector", id)) : null;

            if (oSector == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSector;
        }

        /// <summary>
        /// Récupère une sector par son Id.
        /// </summary>
        /// <param name="id">Identifiant de la sector.</param>
        /// <returns>Sector correspondante.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewTerSectorBaseObject?> GetBaseById(int id, bool nullable = false)
        {
            // Non-positive ids skip the base-view query, the same as GetById.
            ViewTerSectorBaseObject? oSector = id > 0 ? (await _dataBaseRepository.GetBaseById<ViewTerSectorBaseObject>("sector", id)) : null;

            if (oSector == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSector;
        }

        /// <summary>
        /// Récupère une liste de sector par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des sector à récupérer.</param>
        /// <returns>Liste des sector.</returns>
        public async Task<List<TerSectorObject>> GetSetByIds(List<int> ids)
        {
            // An empty list short-circuits to a fresh empty list without a query. A null list
            // throws on Count. Duplicate and non-positive ids are forwarded unfiltered.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetSetByIds<TerSectorObject>("sector", ids) :
                new List<TerSectorObject>();
        }

        /// <summary>
        /// Récupère une liste de sector par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des sector à récupérer.</param>
        /// <returns>Liste des sector.</returns>
        public async Task<List<ViewTerSectorObject>> GetFullSetByIds(List<int> ids)
        {
            // Empty input gives an empty list without a query. Otherwise the ids go to the
            // full-view lookup unchanged.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetFullSetByIds<ViewTerSectorObject>("sector", ids) :
                new List<ViewTerSectorObject>();
        }

        /// <summary>
        /// Récupère une liste de sector par leurs Ids.
        /// </summary>
        /// <param name="ids">Ids des sector à récupérer.</param>
        /// <returns>Liste des sector.</returns>
        public async Task<List<ViewTerSectorBaseObject>> GetBaseSetByIds(List<int> ids)
        {
            // Empty input gives an empty list without a query. Otherwise the ids go to the
            // base-view lookup unchanged.
            return ids.Count > 0 ?
                await _dataBaseRepository.GetBaseSetByIds<ViewTerSectorBaseObject>("sector", ids) :
                new List<ViewTerSectorBaseObject>();
        }

        /// <summary>
        /// Récupère une sector par son code.
        /// </summary>
        /// <param name="code">Code de la sector.</param>
        /// <returns>Sector.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<TerSectorObject?> GetByCode(string code, bool nullable = false)
        {
            // There is no guard on the code, unlike the id check. Null or blank values reach the
            // repository, and only a null result triggers the 404.
            TerSectorObject? oSector = await _dataBaseRepository.GetByCode<TerSectorObject>("sector", code);

            if (oSector == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSector;
        }

        /// <summary>
        /// Récupère une sector par son code.
        /// </summary>
        /// <param name="code">Code de la sector.</param>
        /// <returns>Sector.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewTerSectorObject?> GetFullByCode(string code, bool nullable = false)
        {
            // The code goes unchecked to the full-view lookup. A miss throws 404 unless nullable
            // is set.
            ViewTerSectorObject? oSector = await _dataBaseRepository.GetFullByCode<ViewTerSectorObject>("sector", code);

            if (oSector == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSector;
        }

        /// <summary>
        /// Récupère une sector par son code.
        /// </summary>
        /// <param name="code">Code de la sector.</param>
        /// <returns>Sector.</returns>
        /// <exception cref="ApiException"></exception>
        public async Task<ViewTerSectorBaseObject?> GetBaseByCode(string code, bool nullable = false)
        {
            // The code goes unchecked to the base-view lookup. A miss throws 404 unless nullable
            // is set.
            ViewTerSectorBaseObject? oSector = await _dataBaseRepository.GetBaseByCode<ViewTerSectorBaseObject>("sector", code);

            if (oSector == null && !nullable)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
            }

            return oSector;
        }

        /// <summary>
        /// Récupère tous les sectors
        /// </summary>
        /// <param name="cmmKeyword">
        /// Filtre par mot clé
        /// </param>
        /// <returns>Liste des sectors</returns>
        public async Task<List<TerSectorObject>> GetAll(string? cmmKeyword = null)
        {
            // The keyword, null included, is forwarded unchanged. An empty result is returned as
            // is, never turned into a 404.
            List<TerSectorObject> oSectorList = await _dataBaseRepository.GetAll<TerSectorObject>("sector", cmmKeyword);

            return oSectorList;
        }

        /// <summary>
        /// Récupère tous les sectors
        /// </summary>
        /// <param name="cmmKeyword">
        /// Filtre par mot clé
        /// </param>
        /// <returns>Liste des sectors</returns>
        public async Task<List<ViewTerSectorObject>> GetAllFull(string? cmmKeyword = null)
        {
            // The same listing as GetAll, read from the full view.
            List<ViewTerSectorObject> oSectorList = await _dataBaseRepository.GetAllFull<ViewTerSectorObject>("sector", cmmKeyword);

            return oSectorList;
        }

        /// <summary>
        /// Récupère tous les sectors
        /// </summary>
        /// <param name="cmmKeyword">Filtre par mot clé</param>
        /// <returns>Liste des sectors.</returns>
        public async Task<List<ViewTerSectorBaseObject>> GetAllBase(string? cmmKeyword = null)
        {
            // The same listing as GetAll, read from the base view.
            List<ViewTerSectorBaseObject> oSectorList = await _dataBaseRepository.GetAllBase<ViewTerSectorBaseObject>("sector", cmmKeyword);

            return oSectorList;
        }

        #endregion Functions
    }
}
