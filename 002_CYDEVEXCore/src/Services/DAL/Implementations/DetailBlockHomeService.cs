using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Gestion des fonctionnalitûˋs liûˋ aux details blocs
/// </summary>
public class DetailBlockHomeService : IDetailBlockHomeService
{
    /// <summary>
    /// Each dependency is checked once here, so the query methods below can use these fields
    /// without null checks.
    /// </summary>
    private readonly ILogger<DetailBlockHomeService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    public DetailBlockHomeService(ILogger<DetailBlockHomeService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // A missing logger fails at construction, not at the first call that would use it.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
#pragma warning disable CS8601 // Possible null reference assignment.
        // Null options turn the ?. chain into null, so the ?? throws ArgumentNullException naming
        // projectSettingsOptions rather than failing later.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
#pragma warning restore CS8601 // Possible null reference assignment.
    }

    #region GetById(s)

    /// <summary>
    /// Rûˋcupûˋrer un element GuiDetailBlockHome avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element GuiDetailBlockHomeObject</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<GuiDetailBlockHomeObject?> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository; it is treated as not found, so
        // GetById(0) throws 404 unless nullable is true.
        GuiDetailBlockHomeObject? objToReturn = id > 0 ? await _dataBaseRepository.GetById<GuiDetailBlockHomeObject>("detail-block-home", id) : null;
        // The nullable flag lets a caller test for existence and get null back instead of catching
        // the 404.
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GuiDetailBlockHome complet avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element GuiDetailBlockHome complet</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGuiDetailBlockHomeObject?> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: ids of zero or below skip the repository and count as not found.
        ViewGuiDetailBlockHomeObject? objToReturn = id > 0 ? await _dataBaseRepository.GetFullById<ViewGuiDetailBlockHomeObject>("detail-block-home", id) : null;
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GuiDetailBlockHome basique avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element GuiDetailBlockHome basique</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGuiDetailBlockHomeBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // The "detail-block-home" key must match the one used by every other method here, or the
        // basic, plain and full forms would read different records.
        ViewGuiDetailBlockHomeBaseObject? objToReturn = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGuiDetailBlockHomeBaseObject>("detail-block-home", id) : null;
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailBlockHome ONLY des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailBlockHome ONLY</returns>
    public async Task<List<GuiDetailBlockHomeObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list without a repository call, so the caller may
        // add to it. Ids that match nothing are not reported, and no 404 is raised.
        List<GuiDetailBlockHomeObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GuiDetailBlockHomeObject>("detail-block-home", ids) : new List<GuiDetailBlockHomeObject>();
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailBlockHome FULL des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailBlockHome FULL</returns>
    public async Task<List<ViewGuiDetailBlockHomeObject>> GetFullSetByIds(List<int> ids)
    {
        // The full set follows the same rule: no ids, no query, and an empty result instead of an
        // error.
        List<ViewGuiDetailBlockHomeObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGuiDetailBlockHomeObject>("detail-block-home", ids) : new List<ViewGuiDetailBlockHomeObject>();
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailBlockHome BASE des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailBlockHome BASE</returns>
    public async Task<List<ViewGuiDetailBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Base set: an empty input gives an empty output, so callers need no count check before
        // calling.
        List<ViewGuiDetailBlockHomeBaseObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGuiDetailBlockHomeBaseObject>("detail-block-home", ids) : new List<ViewGuiDetailBlockHomeBaseObject>();
        return listToReturn;
    }
    #endregion
    #region GetByCode
    /// <summary>
    /// Rûˋcupûˋrer un element GuiDetailBlockHome avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element GuiDetailBlockHomeObject</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<GuiDetailBlockHomeObject?> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, the code is not checked here; every value, including an empty
        // string, goes to the repository, and a miss becomes 404 unless nullable.
        GuiDetailBlockHomeObject? objToReturn = await _dataBaseRepository.GetByCode<GuiDetailBlockHomeObject>("detail-block-home", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GuiDetailBlockHome complet avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element GuiDetailBlockHome complet</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGuiDetailBlockHomeObject?> GetFullByCode(string code, bool nullable = false)
    {
        // The full form by code raises the same 404 rule as the plain form, so a caller can switch
        // forms without changing its error handling.
        ViewGuiDetailBlockHomeObject? objToReturn = await _dataBaseRepository.GetFullByCode<ViewGuiDetailBlockHomeObject>("detail-block-home", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GuiDetailBlockHome basique avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element GuiDetailBlockHome basique</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGuiDetailBlockHomeBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // The basic form by code follows the same rule: null is returned only when nullable is
        // true.
        ViewGuiDetailBlockHomeBaseObject? objToReturn = await _dataBaseRepository.GetBaseByCode<ViewGuiDetailBlockHomeBaseObject>("detail-block-home", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }
    #endregion
    #region GetAll
    /// <summary>
    /// Rûˋcupûˋrer la liste des DetailBlockHome
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailBlockHome ONLY</returns>
    public async Task<List<GuiDetailBlockHomeObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword is passed through as given, and null means no filter. An empty result is
        // returned as is and never raises 404.
        List<GuiDetailBlockHomeObject> listToReturn = await _dataBaseRepository.GetAll<GuiDetailBlockHomeObject>("detail-block-home", cmmKeyword);
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer la liste des DetailBlockHome
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailBlockHome FULL</returns>
    public async Task<List<ViewGuiDetailBlockHomeObject>> GetAllFull(string? cmmKeyword = null)
    {
        // As with GetAll, no match gives an empty list rather than an error.
        List<ViewGuiDetailBlockHomeObject> listToReturn = await _dataBaseRepository.GetAllFull<ViewGuiDetailBlockHomeObject>("detail-block-home", cmmKeyword);
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailBlockHome
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailBlockHome BASE</returns>
    public async Task<List<ViewGuiDetailBlockHomeBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Matching of the keyword is left wholly to the repository; this method adds no rule of
        // its own.
        List<ViewGuiDetailBlockHomeBaseObject> listToReturn = await _dataBaseRepository.GetAllBase<ViewGuiDetailBlockHomeBaseObject>("detail-block-home", cmmKeyword);
        return listToReturn;
    }
    #endregion
}
