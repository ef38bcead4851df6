/*
 * Reads, writes and lists the fixed visits of the company named by the current request. Every
 * single and set lookup keeps to rows whose Eid matches Global's Eid, and most keep to active rows
 * too. Single lookups turn a missing row into NotFound. Setting the active flag skips the Active
 * check, so a row can be found again to reactivate it. Projection, filtered lists and filter
 * options go through stored procedures that are also given the caller's Eid and Uid.
 */
using Microsoft.EntityFrameworkCore;
using System.Data;
using Microsoft.Data.SqlClient;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Fixed visits: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// The visits a projection setting plans are generated, and the visits are listed by filters, through their procedures.
/// </summary>
public class VisitFixedService : BaseRepository<CntVisitFixed, ViewCntVisitFixed, ViewCntVisitFixedBase, CYDEVEXContext>
{
    private readonly ILogger<VisitFixedService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    /// <summary>
    /// The context and Global are handed to the base repository before the body runs, so the null
    /// checks below come after the base constructor has already received them.
    /// </summary>
    public VisitFixedService(ILogger<VisitFixedService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    /// <summary>
    /// A row of another company or an inactive row is treated as missing, so both end as NotFound;
    /// if several rows match, the first one returned is used.
    /// </summary>
    public async Task<CntVisitFixedObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCntVisitFixedObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCntVisitFixedBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CntVisitFixedObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CntVisitFixedObject>>(await _context.Set<CntVisitFixed>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Returns the same filtered set as GetSetByIds, read from the full view; an empty ids list
    /// gives an empty list.
    /// </summary>
    public async Task<List<ViewCntVisitFixedObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCntVisitFixedObject>>(await _context.Set<ViewCntVisitFixed>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Returns the same filtered set read from the base view; an id repeated in ids still yields
    /// its row once, because the filter runs over rows.
    /// </summary>
    public async Task<List<ViewCntVisitFixedBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCntVisitFixedBaseObject>>(await _context.Set<ViewCntVisitFixedBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    /// <summary>
    /// Codes are matched exactly; if a code is repeated among active rows of the company, the first
    /// row returned is taken.
    /// </summary>
    public async Task<CntVisitFixedObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.VisitFixedCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCntVisitFixedObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.VisitFixedCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCntVisitFixedBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.VisitFixedCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CntVisitFixedObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CntVisitFixedObject>>(await GetAllData<CntVisitFixed>(spName, foreignValue, cmmKeyword));

    /// <summary>
    /// GetAllData takes its arguments in a different order from this method's parameters: spName,
    /// foreignValue, then cmmKeyword.
    /// </summary>
    public async Task<List<ViewCntVisitFixedObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCntVisitFixedObject>>(await GetAllData<ViewCntVisitFixed>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCntVisitFixedBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCntVisitFixedBaseObject>>(await GetAllData<ViewCntVisitFixedBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    /// <summary>
    /// The single row is sent as a one-element list; an empty result from BulkInsert becomes
    /// BadRequest.
    /// </summary>
    public async Task<CntVisitFixedObject> Insert(CntVisitFixedObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    /// <summary>
    /// The rows the base BulkInsert gives back are mapped to objects again before they are
    /// returned.
    /// </summary>
    public async Task<List<CntVisitFixedObject>> BulkInsert(List<CntVisitFixedObject> input)
        => _mapper.Map<List<CntVisitFixedObject>>(await BulkInsert<CntVisitFixedObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CntVisitFixedObject input)
    {
        // Only the NotFound thrown here matters; the result is discarded, so this check must come
        // before the update runs.
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    /// <summary>
    /// Unlike Update, this makes no company or active check of its own before passing the list to
    /// the base BulkUpdate.
    /// </summary>
    public async Task BulkUpdate(List<CntVisitFixedObject> input)
        => await BulkUpdate<CntVisitFixedObject>(input);

    /// <summary>
    /// The filter leaves out Active, so an inactive row of the company is still found and can be
    /// reactivated; a row of another company is NotFound.
    /// </summary>
    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    /// <summary>
    /// Follows the same rule as SetActiveById, found by code; only the found row's Id is passed to
    /// Active.
    /// </summary>
    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.VisitFixedCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion


    #region Projection and filters

    /// <summary>
    /// Generates the fixed visits that the projection setting plans.
    /// </summary>
    public async Task GenerateProjection(int idSettingProjection)
    {
        // The setting id is sent along with the caller's user id, Eid and Uid from Global, so the
        // procedure is always scoped to the current caller.
        await ExecuteSP("_GenerarProyeccionVisitasFijas",
            new SqlParameter("@IdConfiguracionProyeccion", idSettingProjection),
            new SqlParameter("@IdUsuario", _global.IdUser),
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid));
    }

    /// <summary>
    /// Fixed visits with their document, state, projection, equipment, third, branch, contract and
    /// type of service; a filter left null does not narrow the list.
    /// </summary>
    public async Task<GetAllFilterResponse> GetAllFilter(GetAllFilterRequest input)
    {
        // Each unset filter is sent as DBNull.Value. The cast to object? is needed because ??
        // requires a common type for the nullable value and DBNull; for example, a null StartDate
        // is sent as DBNull.
        var visits = await ExecuteSPRow<VisitaFijaDetailed>("_GetVisitasFijasByFiltros",
            new SqlParameter("@FechaInicio", (object?)input.StartDate ?? DBNull.Value),
            new SqlParameter("@FechaFin", (object?)input.EndDate ?? DBNull.Value),
            new SqlParameter("@ConfiguracionProyeccion", (object?)input.SettingProjection ?? DBNull.Value),
            new SqlParameter("@IdDocumento", (object?)input.IdDocument ?? DBNull.Value),
            new SqlParameter("@IdEstadoDocumento", (object?)input.IdStateDocument ?? DBNull.Value),
            new SqlParameter("@IdEquipo", (object?)input.IdEquipment ?? DBNull.Value),
            new SqlParameter("@IdCatalogo", (object?)input.IdCatalog ?? DBNull.Value),
            new SqlParameter("@IdMarca", (object?)input.IdBrand ?? DBNull.Value),
            new SqlParameter("@IdFamilia", (object?)input.IdFamily ?? DBNull.Value),
            new SqlParameter("@IdTercero", (object?)input.IdThird ?? DBNull.Value),
            new SqlParameter("@IdSucursal", (object?)input.IdBranch ?? DBNull.Value),
            new SqlParameter("@IdContrato", (object?)input.IdContract ?? DBNull.Value),
            new SqlParameter("@IdTipoServicio", (object?)input.IdTypeService ?? DBNull.Value),
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid));
        // The procedure's rows are mapped into VisitFixedGAFR items inside the response.
        return new GetAllFilterResponse { VisitsFixed = _mapper.Map<List<VisitFixedGAFR>>(visits) };
    }

    /// <summary>
    /// The options (id, name, code) the filters of fixed visits offer.
    /// </summary>
    public async Task<GetResourcesToFilterResponse> GetResourcesToFilter()
    {
        // Eid and Uid are passed as the procedure's two positional arguments, in that order.
        var resources = await Execute<DataLikeOptions>($"EXEC [_GetRecursosFiltroVisitasFijas] {_global.Eid}, {_global.Uid}");
        return new GetResourcesToFilterResponse { Resources = _mapper.Map<List<ResourceFilterGRTFR>>(resources) };
    }

    #endregion
}
