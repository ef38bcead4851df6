using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.DataBase.Repository.Entities;
using CYDEVEX.DataBase.Repository.Manager;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Service for equipment traceability types, reading and writing through the base repository. Every
/// lookup keeps only rows whose Eid matches the current establishment in _global and, except in
/// SetActiveById/SetActiveByCode, whose Active flag is set.
/// </summary>
public class TypeTraceabilityService : BaseRepository<EquTypeTraceability, ViewEquTypeTraceability, ViewEquTypeTraceabilityBase, CYDEVEXContext>
{
    private readonly ILogger<TypeTraceabilityService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    // Constructeur de la classe TypeTraceabilityService.
    // Initialise une nouvelle instance de la classe BaseRepository avec les paramètres donnés.
    public TypeTraceabilityService(
        ILogger<TypeTraceabilityService> logger,
        CYDEVEXContext context,
        Global global,
        IMapper mapper
        ) : base(context, global)
    {
        // The base constructor has already received context and global before these checks run, so
        // a null value reaches the base class first.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    /// <summary>
    /// Récupérer un <see cref="EquTypeTraceabilityObject"/> par ID en base.
    /// </summary>
    /// <param name="id">Identifiant du <see cref="EquTypeTraceabilityObject"/> à récupérer.</param>
    /// <returns>Le <see cref="EquTypeTraceabilityObject"/> récupéré.</returns>
    public async Task<EquTypeTraceabilityObject> GetById(int id)
    {
        // The filter needs all three conditions. Id alone would expose records of another
        // establishment or disabled ones.
        IEnumerable<EquTypeTraceability> typeTraceability = await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        // If more than one row matches, the first one is returned. No match becomes a 404
        // ApiException instead of a null.
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Récupérer un <see cref="ViewEquTypeTraceabilityObject"/> par ID en base.
    /// </summary>
    /// <param name="id">Identifiant du <see cref="ViewEquTypeTraceabilityObject"/> à récupérer.</param>
    /// <returns>Le <see cref="ViewEquTypeTraceabilityObject"/> récupéré.</returns>
    public async Task<ViewEquTypeTraceabilityObject> GetFullById(int id)
    {
        // This is the full view variant of GetById, with the same establishment and Active filter
        // and the same 404 when nothing matches.
        IEnumerable<ViewEquTypeTraceability> typeTraceability = await this.GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Récupérer un <see cref="ViewEquTypeTraceabilityBaseObject"/> par ID en base.
    /// </summary>
    /// <param name="id">Identifiant du <see cref="ViewEquTypeTraceabilityBaseObject"/> à récupérer.</param>
    /// <returns>Le <see cref="ViewEquTypeTraceabilityBaseObject"/> récupéré.</returns>
    public async Task<ViewEquTypeTraceabilityBaseObject> GetBaseById(int id)
    {
        // This is the base view variant of GetById, with the same establishment and Active filter
        // and the same 404 rule.
        IEnumerable<ViewEquTypeTraceabilityBase> typeTraceability = await this.GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active);
        
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Récupérer une liste de <see cref="EquTypeTraceabilityObject"/> par une liste d'ids en base.
    /// </summary>
    /// <param name="ids">Liste d'identifiant <see cref="List{Int32}"/> des <see cref="EquTypeTraceabilityObject"/> à récupérer.</param>
    /// <returns>Une liste de <see cref="List{EquTypeTraceabilityObject}"/> récupéré.</returns>
    public Task<List<EquTypeTraceabilityObject>> GetSetByIds(List<int> ids)
    {
        // The join with the in-memory ids list keeps one row per matching id. Duplicate ids
        // therefore return the same record more than once, and ids with no active match in this
        // establishment are dropped silently rather than raising 404. An empty list gives an empty
        // result.
        IEnumerable<EquTypeTraceability> typeTraceabilities = this._context.Set<EquTypeTraceability>()
            .Join(ids, typeTraceability => typeTraceability.Id, idsObject => idsObject, (typeTraceability, idsObject) => new { typeTraceability, idsObject })
            .Where(t => t.typeTraceability.Eid == this._global.Eid
                       && t.typeTraceability.Active)
            .Select(t => t.typeTraceability);

        // The query above is not run until the mapper enumerates it, so the database work happens
        // here and synchronously. Task.FromResult only wraps a result that is already complete.
        return Task.FromResult(this._mapper.Map<List<EquTypeTraceabilityObject>>(typeTraceabilities));
    }

    /// <summary>
    /// Récupérer une liste de <see cref="ViewEquTypeTraceabilityObject"/> par une liste d'ids en base.
    /// </summary>
    /// <param name="ids">Liste d'identifiant <see cref="List{Int32}"/> des <see cref="ViewEquTypeTraceabilityObject"/> à récupérer.</param>
    /// <returns>Une liste de <see cref="List{ViewEquTypeTraceabilityObject}"/> récupéré.</returns>
    public Task<List<ViewEquTypeTraceabilityObject>> GetFullSetByIds(List<int> ids)
    {
        // This uses the same join rules as GetSetByIds: duplicate ids repeat rows and unmatched
        // ids are dropped without an error.
        IEnumerable<ViewEquTypeTraceability> typeTraceabilities = this._context.Set<ViewEquTypeTraceability>()
            .Join(ids, typeTraceability => typeTraceability.Id, idsObject => idsObject, (typeTraceability, idsObject) => new { typeTraceability, idsObject })
            .Where(t => t.typeTraceability.Eid == this._global.Eid
                        && t.typeTraceability.Active)
            .Select(t => t.typeTraceability);
        
        // The query runs synchronously while the mapper enumerates it. The returned task is
        // already completed.
        return Task.FromResult(this._mapper.Map<List<ViewEquTypeTraceabilityObject>>(typeTraceabilities));
    }

    /// <summary>
    /// Récupérer une liste de <see cref="ViewEquTypeTraceabilityBaseObject"/> par une liste d'ids en base.
    /// </summary>
    /// <param name="ids">Liste d'identifiant <see cref="List{Int32}"/> des <see cref="ViewEquTypeTraceabilityBaseObject"/> à récupérer.</param>
    /// <returns>Une liste de <see cref="List{ViewEquTypeTraceabilityBaseObject}"/> récupéré.</returns>
    public Task<List<ViewEquTypeTraceabilityBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // This uses the same join rules as GetSetByIds, applied to the base view.
        IEnumerable<ViewEquTypeTraceabilityBase> typeTraceabilities = this._context.Set<ViewEquTypeTraceabilityBase>()
            .Join(ids, typeTraceability => typeTraceability.Id, idsObject => idsObject, (typeTraceability, idsObject) => new { typeTraceability, idsObject })
            .Where(t => t.typeTraceability.Eid == this._global.Eid
                        && t.typeTraceability.Active)
            .Select(t => t.typeTraceability);
        
        // Enumeration and mapping happen here, before the completed task is returned.
        return Task.FromResult(this._mapper.Map<List<ViewEquTypeTraceabilityBaseObject>>(typeTraceabilities));
    }

    /// <summary>
    /// Récupérer un <see cref="EquTypeTraceabilityObject"/> par code en base.
    /// </summary>
    /// <param name="code">Code du <see cref="EquTypeTraceabilityObject"/> à récupérer.</param>
    /// <returns>Le <see cref="EquTypeTraceabilityObject"/> récupéré.</returns>
    public async Task<EquTypeTraceabilityObject> GetByCode(string code)
    {
        // Codes are compared only within the current establishment's active records. If several
        // share a code, the first returned row wins in the line below.
        IEnumerable<EquTypeTraceability> typeTraceability = await this.GetFilteredAsync(x => x.TypeTraceabilityCode == code && x.Eid == _global.Eid && x.Active);
        
        // An unknown, inactive or foreign code gives 404 rather than null.
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }

    /// <summary>
    /// Récupérer un <see cref="ViewEquTypeTraceabilityObject"/> par code en base.
    /// </summary>
    /// <param name="code">Code du <see cref="ViewEquTypeTraceabilityObject"/> à récupérer.</param>
    /// <returns>Le <see cref="ViewEquTypeTraceabilityObject"/> récupéré.</returns>
    public async Task<ViewEquTypeTraceabilityObject> GetFullByCode(string code)
    {
        IEnumerable<ViewEquTypeTraceability> typeTraceability = await this.GetViewFilteredAsync(x => x.TypeTraceabilityCode == code && x.Eid == _global.Eid && x.Active);
        
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Récupérer un <see cref="ViewEquTypeTraceabilityBaseObject"/> par code en base.
    /// </summary>
    /// <param name="code">Code du <see cref="ViewEquTypeTraceabilityBaseObject"/> à récupérer.</param>
    /// <returns>Le <see cref="ViewEquTypeTraceabilityBaseObject"/> récupéré.</returns>
    public async Task<ViewEquTypeTraceabilityBaseObject> GetBaseByCode(string code)
    {
        IEnumerable<ViewEquTypeTraceabilityBase> typeTraceability = await this.GetViewBaseFilteredAsync(x => x.TypeTraceabilityCode == code && x.Eid == _global.Eid && x.Active);
        
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// Récupérer une liste de <see cref="EquTypeTraceabilityObject"/> de la base de données.
    /// </summary>
    /// <param name="cmmKeyword">Un objet Entity sur lequel baser le where et le order by: <see cref="CommonKeyword"/></param>
    /// <param name="spName">Le nom de la procédure stockée</param>
    /// <param name="foreignValue">Une valeur supplémentaire au where: <see cref="int"/></param>
    /// <returns>Un objet <see cref="List{EquTypeTraceabilityObject}"/> : une liste de <see cref="EquTypeTraceabilityObject"/></returns>
    public async Task<List<EquTypeTraceabilityObject>> GetAll(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The base GetAllData takes spName and foreignValue before cmmKeyword, which is a
        // different order from this method's parameters. Keep the order when editing.
        List<EquTypeTraceability> equTypeTraceabilities = await this.GetAllData<EquTypeTraceability>(spName, foreignValue, cmmKeyword);
        
        return _mapper.Map<List<EquTypeTraceabilityObject>>(equTypeTraceabilities);
    }
    
    /// <summary>
    /// Récupérer une liste de <see cref="ViewEquTypeTraceabilityObject"/> de la base de données.
    /// </summary>
    /// <param name="cmmKeyword">Un objet Entity sur lequel baser le where et le order by: <see cref="CommonKeyword"/></param>
    /// <param name="spName">Le nom de la procédure stockée</param>
    /// <param name="foreignValue">Une valeur supplémentaire au where: <see cref="int"/></param>
    /// <returns>Un objet <see cref="List{ViewEquTypeTraceabilityObject}"/> : une liste de <see cref="ViewEquTypeTraceabilityObject"/></returns>
    public async Task<List<ViewEquTypeTraceabilityObject>> GetAllFull(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The argument order is spName, foreignValue, then cmmKeyword, as in GetAll.
        List<ViewEquTypeTraceability> equTypeTraceabilities = await this.GetAllData<ViewEquTypeTraceability>(spName, foreignValue, cmmKeyword);
        
        return _mapper.Map<List<ViewEquTypeTraceabilityObject>>(equTypeTraceabilities);
    }
    
    /// <summary>
    /// Récupérer une liste de <see cref="ViewEquTypeTraceabilityBaseObject"/> de la base de données.
    /// </summary>
    /// <param name="cmmKeyword">Un objet Entity sur lequel baser le where et le order by: <see cref="CommonKeyword"/></param>
    /// <param name="spName">Le nom de la procédure stockée</param>
    /// <param name="foreignValue">Une valeur supplémentaire au where: <see cref="int"/></param>
    /// <returns>Un objet <see cref="List{ViewEquTypeTraceabilityBaseObject}"/> : une liste de <see cref="ViewEquTypeTraceabilityBaseObject"/></returns>
    public async Task<List<ViewEquTypeTraceabilityBaseObject>> GetAllBase(string cmmKeyword, string? spName = null, int? foreignValue = null)
    {
        // The argument order is spName, foreignValue, then cmmKeyword, as in GetAll.
        List<ViewEquTypeTraceabilityBase> equTypeTraceabilities = await this.GetAllData<ViewEquTypeTraceabilityBase>(spName, foreignValue, cmmKeyword);
        
        return _mapper.Map<List<ViewEquTypeTraceabilityBaseObject>>(equTypeTraceabilities);
    }

    /// <summary>
    /// Insère le <see cref="EquTypeTraceabilityObject"/> dans la base de données via un bulk insert grâce à un élément <see cref="EquTypeTraceabilityObject"/>.
    /// </summary>
    /// <param name="input">Le <see cref="EquTypeTraceabilityObject"/> à insérer.</param>
    /// <returns>Le <see cref="EquTypeTraceabilityObject"/> inséré.</returns>
    public async Task<EquTypeTraceabilityObject> Insert(EquTypeTraceabilityObject input)
    {
        // A single item is wrapped in a one-element list so it goes through the same bulk path as
        // BulkInsert.
        List<EquTypeTraceabilityObject> typeTraceability = await this.BulkInsert(new List<EquTypeTraceabilityObject> {input});
        
        // An empty result from the bulk insert is reported as 400 rather than returned as null.
        return typeTraceability.FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.BadRequest);
    }
    
    /// <summary>
    /// Insère une liste de <see cref="EquTypeTraceabilityObject"/> dans la base de données via un bulk insert.
    /// </summary>
    /// <param name="input">La liste de <see cref="List{EquTypeTraceabilityObject}"/> à insérer.</param>
    /// <returns>Le <see cref="List{EquTypeTraceabilityObject}"/> inséré.</returns>
    public async Task<List<EquTypeTraceabilityObject>> BulkInsert(List<EquTypeTraceabilityObject> input)
    {
        // The explicit type argument selects the generic base BulkInsert. Without it, this call
        // would resolve to this same non-generic method and recurse forever.
        List<EquTypeTraceability>? typeTraceabilities = await BulkInsert<EquTypeTraceabilityObject>(input);
        
        // The inserted entities are mapped back to objects, so callers receive what the base
        // BulkInsert returned.
        return this._mapper.Map<List<EquTypeTraceabilityObject>>(typeTraceabilities);
    }
    
    /// <summary>
    /// Met à jour le <see cref="EquTypeTraceability"/> dans la base de données via un bulk insert/ update
    /// </summary>
    /// <param name="input"><see cref="EquTypeTraceability"/></param>
    /// <exception cref="ApiException"></exception>
    /// <returns>Task.</returns>
    public async Task Update(EquTypeTraceabilityObject input)
    {
        // This call only checks that the record exists and throws 404 when it is absent, inactive
        // or belongs to another establishment. Its result is discarded on purpose, and it must
        // stay before BulkUpdate so nothing is written for such a record.
        await this.GetById(input.Id);
        await this.BulkUpdate(new List<EquTypeTraceabilityObject> { input });
    }

    /// <summary>
    /// Bulk insert/update list of <see cref="EquTypeTraceability"/>
    /// </summary>
    /// <param name="input">List of <see cref="List{EquTypeTraceabilityObject}"/>.</param>
    public async Task BulkUpdate(List<EquTypeTraceabilityObject> input)
    {
        // The explicit type argument selects the generic base BulkUpdate. Removing it would make
        // this method call itself endlessly.
        await this.BulkUpdate<EquTypeTraceabilityObject>(input);
    }

    /// <summary>
    /// Met à jour le <see cref="EquTypeTraceability"/> dans la base de données via un bulk insert/ update
    /// </summary>
    /// <param name="id">identifiant <see cref="int"/></param>
    /// <param name="active">state active <see cref="bool"/></param>
    /// <exception cref="ApiException"></exception>
    /// <returns>Task.</returns>
    public async Task SetActiveById(int id, bool active)
    {
        // This lookup keeps the establishment filter but not the Active filter, so an inactive record
        // can be re-activated. A missing or foreign record throws 404 before Active is called.
        EquTypeTraceability typeTraceability = (await this.GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(typeTraceability.Id, active);
    }
    
    /// <summary>
    /// Met à jour le <see cref="EquTypeTraceability"/> dans la base de données via un bulk insert/ update
    /// </summary>
    /// <param name="code">code <see cref="string"/></param>
    /// <param name="active">state active <see cref="bool"/></param>
    /// <exception cref="ApiException"></exception>
    /// <returns>Task.</returns>
    public async Task SetActiveByCode(string code, bool active)
    {
        // The same rule applies here: the lookup returns records of the current establishment,
        // active or not, and anything else throws 404 before Active runs.
        EquTypeTraceabilityObject typeTraceability = (await GetFilteredAsync(x => x.TypeTraceabilityCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        await Active(typeTraceability.Id, active);
    }
}
