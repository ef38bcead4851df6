using Microsoft.EntityFrameworkCore;
using System.Data;
using Microsoft.Data.SqlClient;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// Attributes: by id, by code and in sets (the row, its full view or its base view) for the
/// active rows of the current company, lists through the list procedures, inserts and updates.
/// The values of the attributes of objects are read and written through their procedures.
/// </summary>
public class AttributeService : BaseRepository<CatAttribute, ViewCatAttribute, ViewCatAttributeBase, CYDEVEXContext>
{
    private readonly ILogger<AttributeService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public AttributeService(ILogger<AttributeService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Get

    public async Task<CatAttributeObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatAttributeObject> GetFullById(int id)
        => (await GetViewFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatAttributeBaseObject> GetBaseById(int id)
        => (await GetViewBaseFilteredAsync(x => x.Id == id && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Ids of another company, of inactive rows or of no row are left out of the result.
    /// </summary>
    public async Task<List<CatAttributeObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<CatAttributeObject>>(await _context.Set<CatAttribute>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewCatAttributeObject>> GetFullSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatAttributeObject>>(await _context.Set<ViewCatAttribute>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<List<ViewCatAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
        => _mapper.Map<List<ViewCatAttributeBaseObject>>(await _context.Set<ViewCatAttributeBase>()
            .Where(x => ids.Contains(x.Id) && x.Eid == _global.Eid && x.Active).ToListAsync());

    public async Task<CatAttributeObject> GetByCode(string code)
        => (await GetFilteredAsync(x => x.AttributeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatAttributeObject> GetFullByCode(string code)
        => (await GetViewFilteredAsync(x => x.AttributeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<ViewCatAttributeBaseObject> GetBaseByCode(string code)
        => (await GetViewBaseFilteredAsync(x => x.AttributeCode == code && x.Eid == _global.Eid && x.Active)).FirstOrDefault()
           ?? throw new ApiException(StatusCodeEnum.NotFound);

    /// <summary>
    /// Rows of the list procedure of the table, or of spName with foreignValue, narrowed by cmmKeyword.
    /// </summary>
    public async Task<List<CatAttributeObject>> GetAll(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<CatAttributeObject>>(await GetAllData<CatAttribute>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatAttributeObject>> GetAllFull(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatAttributeObject>>(await GetAllData<ViewCatAttribute>(spName, foreignValue, cmmKeyword));

    public async Task<List<ViewCatAttributeBaseObject>> GetAllBase(string? cmmKeyword, string? spName = null, int? foreignValue = null)
        => _mapper.Map<List<ViewCatAttributeBaseObject>>(await GetAllData<ViewCatAttributeBase>(spName, foreignValue, cmmKeyword));

    #endregion

    #region Insert and update

    public async Task<CatAttributeObject> Insert(CatAttributeObject input)
        => (await BulkInsert([input])).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.BadRequest);

    public async Task<List<CatAttributeObject>> BulkInsert(List<CatAttributeObject> input)
        => _mapper.Map<List<CatAttributeObject>>(await BulkInsert<CatAttributeObject>(input));

    /// <summary>
    /// Only an active row of the current company is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(CatAttributeObject input)
    {
        await GetById(input.Id);
        await BulkUpdate([input]);
    }

    public async Task BulkUpdate(List<CatAttributeObject> input)
        => await BulkUpdate<CatAttributeObject>(input);

    public async Task SetActiveById(int id, bool active)
        => await Active(((await GetFilteredAsync(x => x.Id == id && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    public async Task SetActiveByCode(string code, bool active)
        => await Active(((await GetFilteredAsync(x => x.AttributeCode == code && x.Eid == _global.Eid)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound)).Id, active);

    #endregion


    #region Attribute values

    /// <summary>
    /// Values of the attributes that the object holds in the result table.
    /// </summary>
    public async Task<List<TableResultAttributeObject>> GetByIdTableResultAndIdObject(int idTableResult, int idObject)
    {
        var values = await Execute<TableResultAttribute>(
            $"EXEC [_GetObjetoAtributosByIdTablaResultadoAndIdObjeto] {idTableResult}, {idObject}, {_global.Eid}, {_global.Uid}");
        return _mapper.Map<List<TableResultAttributeObject>>(values);
    }

    /// <summary>
    /// Inserts the new values and updates the existing ones of the result table, as one table-valued
    /// parameter.
    /// </summary>
    public async Task BulkInsertUpdate(int idTableResult, List<TableResultAttributeObject> input)
    {
        await ExecuteSP("_BulkInsertUpdateObjetoAtributos",
            new SqlParameter("@ObjetoAtributos", SqlDbType.Structured)
            {
                SqlDbType = SqlDbType.Structured,
                TypeName = "dbo.typ_objeto_atributos",
                Value = _mapper.Map<List<TableResultAttribute>>(input).ToDataTable()
            },
            new SqlParameter("@IdTablaResultado", idTableResult),
            new SqlParameter("@IdUsuario", _global.IdUser),
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid));
    }

    /// <summary>
    /// Attributes of the form's details with the values the related objects hold.
    /// </summary>
    public async Task<GetByIdFormResponse> GetByIdForm(int idForm, List<int> idsRelations)
    {
        var attributes = await ExecuteSPRow<TableResultAttributeBasic>("_GetObjetoAtributosByIdFormulario",
            new SqlParameter("@IdFormulario", idForm),
            new SqlParameter("@Ids", SqlDbType.Structured)
            {
                SqlDbType = SqlDbType.Structured,
                TypeName = "dbo.typ_ids",
                Value = idsRelations.ToDataTable("Id")
            },
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid));
        return new GetByIdFormResponse { Attributes = _mapper.Map<List<AttributeGBIFR>>(attributes) };
    }

    #endregion
}
