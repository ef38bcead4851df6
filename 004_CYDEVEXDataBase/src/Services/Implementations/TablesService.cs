using System.Data;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;

namespace CYDEVEX.DataBase.Services.Implementations;

/// <summary>
/// The tables of the data model: by id or name, in sets, all, inserts and updates, and their cmm
/// configuration; and the rows of a table offered as options (id, name, code) through their procedures.
/// </summary>
public class TablesService : BaseRepository<Tables, Tables, Tables, CYDEVEXContext>
{
    private readonly ILogger<TablesService> _logger;
    private readonly CYDEVEXContext _context;
    private readonly Global _global;
    private readonly IMapper _mapper;

    public TablesService(ILogger<TablesService> logger, CYDEVEXContext context, Global global, IMapper mapper) : base(context, global)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _global = global ?? throw new ArgumentNullException(nameof(global));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    }

    #region Tables

    public async Task<TablesObject> GetById(int id)
        => (await GetFilteredAsync(x => x.Id == id)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<List<TablesObject>> GetSetByIds(List<int> ids)
        => _mapper.Map<List<TablesObject>>(await _context.Set<Tables>().Where(x => ids.Contains(x.Id)).ToListAsync());

    public async Task<List<TablesObject>> GetAll()
        => (await GetAllAsync()).ToList<TablesObject>();

    public async Task<TablesObject> Insert(TablesObject input)
        => await AddAsync(_mapper.Map<Tables>(input));

    /// <summary>
    /// Only an existing table is updated; any other id is NotFound.
    /// </summary>
    public async Task Update(TablesObject input)
    {
        await GetById(input.Id);
        await UpdateAsync(_mapper.Map<Tables>(input));
    }

    public async Task<TablesObject> GetByName(string name)
        => (await GetFilteredAsync(x => x.Table == name)).FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

    public async Task<List<TablesObject>> GetSetByNames(List<string> names)
        => _mapper.Map<List<TablesObject>>(await _context.Set<Tables>().Where(x => names.Contains(x.Table)).ToListAsync());

    /// <summary>
    /// Hands the cmm configuration of an existing table to its procedure; any other id is NotFound.
    /// </summary>
    public async Task UpdateCmmConfiguration(int id, UpdateCmmConfigurationRequest input)
    {
        await GetById(id);
        await Execute($"EXEC [_UpdateConfiguracionCMM] {id}, {input.CmmConfiguration}, {_global.IdUser}, {_global.Eid}, {_global.Uid}");
    }

    #endregion

    #region Data like options

    /// <summary>
    /// Up to rowsNumber options of the table's rows for the field, narrowed by the filters, with the
    /// number of all the rows that match.
    /// </summary>
    public async Task<GetDataLikeOptionsByIdResponse> GetDataLikeOptionsById(int id, int rowsNumber, GetDataLikeOptionsByIdRequest input)
    {
        var totalRows = new SqlParameter("@TotalFilas", SqlDbType.Int) { Direction = ParameterDirection.Output };
        var options = await ExecuteSPRow<DataLikeOptions>("_GetDataLikeOptionsByIdTabla",
            new SqlParameter("@IdTabla", id),
            new SqlParameter("@IdCampo", input.IdField),
            new SqlParameter("@Filtros", SqlDbType.Structured)
            {
                SqlDbType = SqlDbType.Structured,
                TypeName = "dbo.typ_filtros",
                Value = input.Filters.ToDataTable()
            },
            new SqlParameter("@NumeroFilas", rowsNumber),
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid),
            totalRows);
        return new GetDataLikeOptionsByIdResponse
        {
            TotalRows = totalRows.Value as int? ?? 0,
            Options = _mapper.Map<List<OptionGDLOBYR>>(options)
        };
    }

    /// <summary>
    /// Options of the table's rows for the field whose text holds the keyword, narrowed by the filters.
    /// </summary>
    public async Task<List<GetDataLikeOptionsByIdAndKeywordResponse>> GetDataLikeOptionsByIdAndKeyword(int id, GetDataLikeOptionsByIdAndKeywordRequest input)
    {
        var options = await ExecuteSPRow<DataLikeOptions>("_GetDataLikeOptionsByIdTablaAndKeyword",
            new SqlParameter("@IdTabla", id),
            new SqlParameter("@IdCampo", input.IdField),
            new SqlParameter("@Keyword", input.Keyword),
            new SqlParameter("@Filtros", SqlDbType.Structured)
            {
                SqlDbType = SqlDbType.Structured,
                TypeName = "dbo.typ_filtros",
                Value = input.Filters.ToDataTable()
            },
            new SqlParameter("@Eid", _global.Eid),
            new SqlParameter("@Uid", _global.Uid));
        return _mapper.Map<List<GetDataLikeOptionsByIdAndKeywordResponse>>(options);
    }

    /// <summary>
    /// The option of the table's row with this id; NotFound when there is none.
    /// </summary>
    public async Task<GetDataLikeOptionsByIdAndIdObjectResponse> GetDataLikeOptionsByIdAndIdObject(int id, int idObject)
    {
        var options = await Execute<DataLikeOptions>(
            $"EXEC [_GetDataLikeOptionsByIdTablaAndIdObjeto] {id}, {idObject}, {_global.Eid}, {_global.Uid}");
        return _mapper.Map<GetDataLikeOptionsByIdAndIdObjectResponse>(options.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound));
    }

    #endregion
}
