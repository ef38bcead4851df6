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
/// Gestion des fonctionnalitûˋs liûˋ aux Blocs de DûˋgagementS
/// </summary>
public class DetailClearanceService : IDetailClearanceService
{
    /// <summary>
    /// Each dependency is checked once here, so the query methods below can use these fields
    /// without null checks.
    /// </summary>
    private readonly ILogger<DetailClearanceService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    public DetailClearanceService(ILogger<DetailClearanceService> logger,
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
        // projectSettingsOptions.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
#pragma warning restore CS8601 // Possible null reference assignment.
    }

    #region GetById(s)

    /// <summary>
    /// Rûˋcupûˋrer un element AlqDetailClearance avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element AlqDetailClearanceObject</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<AlqDetailClearanceObject?> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository and is treated as not found, so it
        // throws 404 unless nullable is true.
        AlqDetailClearanceObject? objToReturn = id > 0 ? await _dataBaseRepository.GetById<AlqDetailClearanceObject>("detail-clearance", id) : null;
        // The nullable flag lets a caller test for existence and get null back instead of catching
        // the 404.
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element AlqDetailClearance complet avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element AlqDetailClearance complet</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewAlqDetailClearanceObject?> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: ids of zero or below skip the repository and count as not found.
        ViewAlqDetailClearanceObject? objToReturn = id > 0 ? await _dataBaseRepository.GetFullById<ViewAlqDetailClearanceObject>("detail-clearance", id) : null;
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element AlqDetailClearance basique avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element AlqDetailClearance basique</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewAlqDetailClearanceBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // The "detail-clearance" key must match the one used by every other method here, so the
        // three forms read the same records.
        ViewAlqDetailClearanceBaseObject? objToReturn = id > 0 ? await _dataBaseRepository.GetBaseById<ViewAlqDetailClearanceBaseObject>("detail-clearance", id) : null;
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailClearance ONLY des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailClearance ONLY</returns>
    public async Task<List<AlqDetailClearanceObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list without a repository call. Ids that match
        // nothing are left out silently, and no 404 is raised.
        List<AlqDetailClearanceObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<AlqDetailClearanceObject>("detail-clearance", ids) : new List<AlqDetailClearanceObject>();
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailClearance FULL des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailClearance FULL</returns>
    public async Task<List<ViewAlqDetailClearanceObject>> GetFullSetByIds(List<int> ids)
    {
        // The full set follows the same rule: no ids, no query, and an empty result instead of an
        // error.
        List<ViewAlqDetailClearanceObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewAlqDetailClearanceObject>("detail-clearance", ids) : new List<ViewAlqDetailClearanceObject>();
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailClearance BASE des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailClearance BASE</returns>
    public async Task<List<ViewAlqDetailClearanceBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Base set: an empty input gives an empty output, so callers need no count check first.
        List<ViewAlqDetailClearanceBaseObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewAlqDetailClearanceBaseObject>("detail-clearance", ids) : new List<ViewAlqDetailClearanceBaseObject>();
        return listToReturn;
    }
    #endregion
    #region GetByCode
    /// <summary>
    /// Rûˋcupûˋrer un element AlqDetailClearance avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element AlqDetailClearanceObject</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<AlqDetailClearanceObject?> GetByCode(string code, bool nullable = false)
    {
        // The code is not checked before the query; any value, an empty one included, goes to the
        // repository, and a miss becomes 404 unless nullable.
        AlqDetailClearanceObject? objToReturn = await _dataBaseRepository.GetByCode<AlqDetailClearanceObject>("detail-clearance", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element AlqDetailClearance complet avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element AlqDetailClearance complet</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewAlqDetailClearanceObject?> GetFullByCode(string code, bool nullable = false)
    {
        // The full form by code raises the same 404 rule as the plain form, so switching forms
        // keeps the same error handling.
        ViewAlqDetailClearanceObject? objToReturn = await _dataBaseRepository.GetFullByCode<ViewAlqDetailClearanceObject>("detail-clearance", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element AlqDetailClearance basique avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element AlqDetailClearance basique</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewAlqDetailClearanceBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // The basic form by code returns null only when nullable is true.
        ViewAlqDetailClearanceBaseObject? objToReturn = await _dataBaseRepository.GetBaseByCode<ViewAlqDetailClearanceBaseObject>("detail-clearance", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }
    #endregion
    #region GetAll
    /// <summary>
    /// Rûˋcupûˋrer la liste des DetailClearance
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailClearance ONLY</returns>
    public async Task<List<AlqDetailClearanceObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword is passed through as given, and null means no filter. An empty result never
        // raises 404.
        List<AlqDetailClearanceObject> listToReturn = await _dataBaseRepository.GetAll<AlqDetailClearanceObject>("detail-clearance", cmmKeyword);
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer la liste des DetailClearance
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailClearance FULL</returns>
    public async Task<List<ViewAlqDetailClearanceObject>> GetAllFull(string? cmmKeyword = null)
    {
        // As with GetAll, no match gives an empty list rather than an error.
        List<ViewAlqDetailClearanceObject> listToReturn = await _dataBaseRepository.GetAllFull<ViewAlqDetailClearanceObject>("detail-clearance", cmmKeyword);
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailClearance
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailClearance BASE</returns>
    public async Task<List<ViewAlqDetailClearanceBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Matching of the keyword is left wholly to the repository; this method adds no rule.
        List<ViewAlqDetailClearanceBaseObject> listToReturn = await _dataBaseRepository.GetAllBase<ViewAlqDetailClearanceBaseObject>("detail-clearance", cmmKeyword);
        return listToReturn;
    }
    #endregion
}
