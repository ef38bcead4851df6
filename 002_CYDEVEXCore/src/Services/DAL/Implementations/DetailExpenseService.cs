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
/// Gestion des fonctionnalitûˋs liûˋ aux Details de Depenses
/// </summary>
public class DetailExpenseService : IDetailExpenseService
{
    /// <summary>
    /// Each dependency is checked once here, so the query methods below can use these fields
    /// without null checks.
    /// </summary>
    private readonly ILogger<DetailExpenseService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    public DetailExpenseService(ILogger<DetailExpenseService> logger,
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
    /// Rûˋcupûˋrer un element GasDetailExpense avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element GasDetailExpenseObject</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<GasDetailExpenseObject?> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository and is treated as not found, so it
        // throws 404 unless nullable is true.
        GasDetailExpenseObject? objToReturn = id > 0 ? await _dataBaseRepository.GetById<GasDetailExpenseObject>("detail-expense", id) : null;
        // The nullable flag lets a caller test for existence and get null back instead of catching
        // the 404.
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GasDetailExpense complet avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element GasDetailExpense complet</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGasDetailExpenseObject?> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: ids of zero or below skip the repository and count as not found.
        ViewGasDetailExpenseObject? objToReturn = id > 0 ? await _dataBaseRepository.GetFullById<ViewGasDetailExpenseObject>("detail-expense", id) : null;
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GasDetailExpense basique avec un id
    /// </summary>
    /// <param name="id">L'Id de l'element</param>
    /// <returns>L'element GasDetailExpense basique</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGasDetailExpenseBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // The "detail-expense" key must match the one used by every other method here, so the
        // three forms read the same records.
        ViewGasDetailExpenseBaseObject? objToReturn = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGasDetailExpenseBaseObject>("detail-expense", id) : null;
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }

        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailExpense ONLY des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailExpense ONLY</returns>
    public async Task<List<GasDetailExpenseObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list without a repository call. Ids that match
        // nothing are left out silently, with no 404.
        List<GasDetailExpenseObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<GasDetailExpenseObject>("detail-expense", ids) : new List<GasDetailExpenseObject>();
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailExpense FULL des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailExpense FULL</returns>
    public async Task<List<ViewGasDetailExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        // The full set follows the same rule: no ids, no query, and an empty result instead of an
        // error.
        List<ViewGasDetailExpenseObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewGasDetailExpenseObject>("detail-expense", ids) : new List<ViewGasDetailExpenseObject>();
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailExpense BASE des ids
    /// </summary>
    /// <param name="ids">Lifte d'id</param>
    /// <returns>Liste DetailExpense BASE</returns>
    public async Task<List<ViewGasDetailExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Base set: an empty input gives an empty output, so callers need no count check first.
        List<ViewGasDetailExpenseBaseObject> listToReturn = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewGasDetailExpenseBaseObject>("detail-expense", ids) : new List<ViewGasDetailExpenseBaseObject>();
        return listToReturn;
    }
    #endregion
    #region GetByCode
    /// <summary>
    /// Rûˋcupûˋrer un element GasDetailExpense avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element GasDetailExpense</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<GasDetailExpenseObject?> GetByCode(string code, bool nullable = false)
    {
        // The code is not checked before the query; any value goes to the repository, and a miss
        // becomes 404 unless nullable.
        GasDetailExpenseObject? objToReturn = await _dataBaseRepository.GetByCode<GasDetailExpenseObject>("detail-expense", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GasDetailExpense complet avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element GasDetailExpense complet</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGasDetailExpenseObject?> GetFullByCode(string code, bool nullable = false)
    {
        // The full form by code raises the same 404 rule as the plain form.
        ViewGasDetailExpenseObject? objToReturn = await _dataBaseRepository.GetFullByCode<ViewGasDetailExpenseObject>("detail-expense", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer un element GasDetailExpense basique avec un Code
    /// </summary>
    /// <param name="code">Le code de l'element</param>
    /// <returns>L'element GasDetailExpense basique</returns>
    /// <exception cref="ApiException">-404, si element introuvable ou inexistant</exception>
    public async Task<ViewGasDetailExpenseBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // The basic form by code returns null only when nullable is true.
        ViewGasDetailExpenseBaseObject? objToReturn = await _dataBaseRepository.GetBaseByCode<ViewGasDetailExpenseBaseObject>("detail-expense", code);
        if (objToReturn == null && !nullable)
        {
            throw new ApiException(StatusCodeEnum.NotFound);
        }
        return objToReturn;
    }
    #endregion
    #region GetAll
    /// <summary>
    /// Rûˋcupûˋrer la liste des DetailExpense
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailExpense ONLY</returns>
    public async Task<List<GasDetailExpenseObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword is passed through as given, and null means no filter. An empty result never
        // raises 404.
        List<GasDetailExpenseObject> listToReturn = await _dataBaseRepository.GetAll<GasDetailExpenseObject>("detail-expense", cmmKeyword);
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer la liste des DetailExpense
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailExpense FULL</returns>
    public async Task<List<ViewGasDetailExpenseObject>> GetAllFull(string? cmmKeyword = null)
    {
        // As with GetAll, no match gives an empty list rather than an error.
        List<ViewGasDetailExpenseObject> listToReturn = await _dataBaseRepository.GetAllFull<ViewGasDetailExpenseObject>("detail-expense", cmmKeyword);
        return listToReturn;
    }

    /// <summary>
    /// Rûˋcupûˋrer une rûˋcupûˋrer la liste des DetailExpense
    /// </summary>
    /// <param name="cmmKeyword">Mot clûˋ pour filtrer la liste</param>
    /// <returns>Liste DetailExpense BASE</returns>
    public async Task<List<ViewGasDetailExpenseBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Matching of the keyword is left wholly to the repository; this method adds no rule.
        List<ViewGasDetailExpenseBaseObject> listToReturn = await _dataBaseRepository.GetAllBase<ViewGasDetailExpenseBaseObject>("detail-expense", cmmKeyword);
        return listToReturn;
    }
    #endregion
}
