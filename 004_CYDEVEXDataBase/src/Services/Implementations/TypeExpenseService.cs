using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;

using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;

using CYDEVEX.DataBase.Utility;

using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Services.Implementations;

public class TypeExpenseService : BaseRepository<GasTypeExpense, ViewGasTypeExpense, ViewGasTypeExpenseBase, CYDEVEXContext>
{
    private readonly ILogger<TypeExpenseService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public TypeExpenseService(ILogger<TypeExpenseService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        // Every dependency is required; a missing registration fails at construction rather than
        // on first use.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }
    /// <summary>
    /// Récupèrer un type de dépense par son identifiant
    /// </summary>
    /// <param name="id">L'id du type de dépense</param>
    /// <returns>Jointure du type de dépense</returns>
    /// <exception cref="ApiException">404 Si le type de dépense n'existe pas dans cette entreprise</exception>
    public async Task<GasTypeExpenseObject> GetById(int id)
    {
        // Filtering on Eid makes an id from another organisation behave exactly like an unknown id
        // (404). Inactive rows are hidden the same way.
        var typeExpense = await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return typeExpense.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Récupèrer un type de dépense par son identifiant
    /// </summary>
    /// <param name="id">L'id du type de dépense</param>
    /// <returns>Jointure du type de dépense et de ses dépendances</returns>
    /// <exception cref="ApiException">404 Si le type de dépense n'existe pas dans cette entreprise</exception>
    public async Task<ViewGasTypeExpenseObject> GetFullById(int id)
    {
        // Same rule as GetById, on the view with all dependencies.
        var typeExpense = await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return typeExpense.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Récupèrer un type de dépense par son identifiant
    /// </summary>
    /// <param name="id">L'id du type de dépense</param>
    /// <returns>Jointure du type de dépense et ses dépendances de premier niveau</returns>
    /// <exception cref="ApiException">404 Si le type de dépense n'existe pas dans cette entreprise</exception>
    public async Task<ViewGasTypeExpenseBaseObject> GetBaseById(int id)
    {
        // Same rule as GetById, on the view with first-level dependencies.
        var typeExpense = await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);

        return typeExpense.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Récupère les types de dépenses du tableau spécifié
    /// </summary>
    /// <param name="ids">Tableau d'id de type de dépenses</param>
    /// <returns>Liste des types de dépenses</returns>
    public Task<List<GasTypeExpenseObject>> GetSetByIds(List<int> ids)
    {
        var typeExpensesQuery = _context.Set<GasTypeExpense>();
        var idsQuery = ids;

        // This joins the table with the caller's in-memory id list. Ids that match nothing, or
        // belong to another organisation or an inactive type, are dropped without a 404. An empty
        // list gives an empty result, and an id repeated in the list repeats its row. For example,
        // ids [3, 3, 9] with only 3 active here give two rows for 3.
        var typeExpenses = from typeExpense in typeExpensesQuery
                           join idsObject in idsQuery on typeExpense.Id equals idsObject
                           where typeExpense.Eid == _global.Eid
                           where typeExpense.Active
                           select typeExpense;

        // Map enumerates the query here, on the calling thread, so the database is read before the
        // Task is returned. Task.FromResult only wraps the finished list.
        return Task.FromResult(_mapper.Map<List<GasTypeExpenseObject>>(typeExpenses));
    }
    /// <summary>
    /// Récupère les types de dépenses du tableau spécifié
    /// </summary>
    /// <param name="ids">Tableau d'id de type de dépenses</param>
    /// <returns>Liste des types de dépenses</returns>
    public Task<List<ViewGasTypeExpenseObject>> GetFullSetByIds(List<int> ids)
    {
        var typeExpensesQuery = _context.Set<ViewGasTypeExpense>();
        var idsQuery = ids;

        var typeExpenses = from typeExpense in typeExpensesQuery
                           join idsObject in idsQuery on typeExpense.Id equals idsObject
                           where typeExpense.Eid == _global.Eid
                           where typeExpense.Active
                           select typeExpense;

        // Same rule as GetSetByIds, on the full view. Nothing found gives an empty list, not a
        // 404.
        return Task.FromResult(_mapper.Map<List<ViewGasTypeExpenseObject>>(typeExpenses));
    }
    /// <summary>
    /// Récupère les types de dépenses du tableau spécifié
    /// </summary>
    /// <param name="ids">Tableau d'id de type de dépenses</param>
    /// <returns>Liste des types de dépenses</returns>
    public Task<List<ViewGasTypeExpenseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var typeExpensesQuery = _context.Set<ViewGasTypeExpenseBase>();
        var idsQuery = ids;

        var typeExpenses = from typeExpense in typeExpensesQuery
                           join idsObject in idsQuery on typeExpense.Id equals idsObject
                           where typeExpense.Eid == _global.Eid
                           where typeExpense.Active
                           select typeExpense;
        
        // Same rule as GetSetByIds, on the base view.
        return Task.FromResult(_mapper.Map<List<ViewGasTypeExpenseBaseObject>>(typeExpenses));
    }
    /// <summary>
    /// Récupèrer un type de dépense par son code
    /// </summary>
    /// <param name="code">Le code du type de dépense</param>
    /// <returns>Jointure du type de dépense</returns>
    /// <exception cref="ApiException">404 Si le type de dépense n'existe pas dans cette entreprise</exception>
    public async Task<GasTypeExpenseObject> GetByCode(string code)
    {
        // The code is compared as given, with no trimming. If several active rows of the
        // organisation share a code, FirstOrDefault returns whichever the query yields first.
        var typeExpense = await GetFilteredAsync(x => x.TypeExpenseCode == code && x.Eid == _global.Eid && x.Active);

        return typeExpense.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Récupèrer un type de dépense par son code
    /// </summary>
    /// <param name="code">Le code du type de dépense</param>
    /// <returns>Type dépense et ses dépendances</returns>
    /// <exception cref="ApiException">404 Si le type de dépense n'existe pas dans cette entreprise</exception>
    public async Task<ViewGasTypeExpenseObject> GetFullByCode(string code)
    {
        // Same lookup as GetByCode, on the view with all dependencies.
        var typeExpense = await GetViewFilteredAsync(x => x.TypeExpenseCode == code && x.Eid == _global.Eid && x.Active);

        return typeExpense.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Récupèrer un type de dépense par son code
    /// </summary>
    /// <param name="code">Le code du type de dépense</param>
    /// <returns>Type de dépense et ses dépendances</returns>
    /// <exception cref="ApiException">404 Si le type de dépense n'existe pas dans cette entreprise</exception>
    public async Task<ViewGasTypeExpenseBaseObject> GetBaseByCode(string code)
    {
        // Same lookup as GetByCode, on the view with first-level dependencies.
        var typeExpense = await GetViewBaseFilteredAsync(x => x.TypeExpenseCode == code && x.Eid == _global.Eid && x.Active);

        return typeExpense.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    /// <summary>
    /// Récupèrer tous les types de dépenses d'une entreprise
    /// </summary>
    /// <returns>Une liste de types de dépenses</returns>
    public async Task<List<GasTypeExpenseObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<GasTypeExpenseObject>>(await base.GetAllData<GasTypeExpense>(spName, foreignValue, cmmKeyword));
    /// <summary>
    /// Récupèrer tous les types de dépenses d'une entreprise
    /// </summary>
    /// <returns>Une liste de types de dépenses</returns>
    public async Task<List<ViewGasTypeExpenseObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewGasTypeExpenseObject>>(await base.GetAllData<ViewGasTypeExpense>(spName, foreignValue, cmmKeyword));
    /// <summary>
    /// Récupèrer tous les types de dépenses d'une entreprise
    /// </summary>
    /// <returns>Une liste de types de dépenses</returns>
    public async Task<List<ViewGasTypeExpenseBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null) =>
        _mapper.Map<List<ViewGasTypeExpenseBaseObject>>(await base.GetAllData<ViewGasTypeExpenseBase>(spName, foreignValue, cmmKeyword));
    /// <summary>
    /// Insérer un type de dépense pour une entreprise avec nos données gérées puis retourne le type de dépense créé
    /// </summary>
    /// <param name="input">Le type de dépense à rentrer dans la BDD</param>
    /// <returns>Le type de dépense créé</returns>
    /// <exception cref="ApiException">400 Le type de dépense n'a pas été créé en BDD pour une raison quelconque</exception>
    public async Task<GasTypeExpenseObject> Insert(GasTypeExpenseObject input) =>
        (await BulkInsert(new List<GasTypeExpenseObject>() { input })).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);
    /// <summary>
    /// Insérer un type de dépense par lots pour une entreprise avec nos données gérées puis retourne les types de dépense créés
    /// </summary>
    /// <param name="input">Les types de dépense à rentrer dans la BDD</param>
    /// <returns>Les types de dépense créés</returns>
    /// <exception cref="ApiException">400 Les types de dépense n'ont pas été créés en BDD pour une raison quelconque</exception>
    public async Task<List<GasTypeExpenseObject>> BulkInsert(List<GasTypeExpenseObject> input)
    {
        // The base insert's result is mapped back to the object type, so callers get the stored
        // values rather than their input.
        return _mapper.Map<List<GasTypeExpenseObject>>(await base.BulkInsert(input));
    }
    /// <summary>
    /// Mettre à jour un type de dépense, cela ne créer pas d'historique !
    /// </summary>
    public async Task Update(GasTypeExpenseObject input)
    {
        // The lookup runs first so that an id that is missing, inactive or owned by another
        // organisation gives a 404 before anything is written. BulkUpdate itself does no such
        // check.
        await GetById(input.Id);
        await BulkUpdate(new List<GasTypeExpenseObject>() { input });
    }
    /// <summary>
    /// Mettre à jour des types de dépenses, cela ne créer pas d'historique !
    /// </summary>
    public async Task BulkUpdate(List<GasTypeExpenseObject> input)
    {
        // No existence, organisation or active check is made per item here. Callers that need one
        // go through Update.
        await base.BulkUpdate(input);
    }
    /// <summary>
    /// Activer ou désactiver un type de dépense par son identifiant
    /// </summary>
    public async Task SetActiveById(int id, bool active)
    {
        // The lookup finds active and inactive rows of the current organisation, so an inactive
        // type can be switched back on. The flag change is then made through the id that
        // was found.
        var typeExpense = (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(typeExpense.Id, active);
    }
    /// <summary>
    /// Activer ou désactiver un type de dépense par son code
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
    {
        // Same rule as SetActiveById, resolved by code. Only a type of the current
        // organisation reaches the Active call.
        var typeExpense = (await GetFilteredAsync(x => x.TypeExpenseCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

        await Active(typeExpense.Id, active);
    }
}
