/*
 * Looks up rows of the "tables" source through DataBaseRepository as TablesObject: by id, by id
 * list, all at once, or by table name. The id lookups follow the same rules as
 * DocumentLoanService: non-positive ids and empty lists skip the repository, and a missing row
 * throws NotFound unless nullable is set. GetByTable alone builds raw SQL, from the configured
 * GetTableByTable template.
 */
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class TablesService : ITablesService
{
    private readonly ILogger<TablesService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public TablesService(
        ILogger<TablesService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<TablesObject?> GetById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetById<TablesObject>("tables", id):null;
        
        return result switch
        {
            null when !nullable => throw new ApiException(ResponseCode.StatusCodeEnum.NotFound),
            _ => result
        };
    }
    
    public async Task<List<TablesObject>> GetSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<TablesObject>("tables", ids) : new List<TablesObject>();
    }
    
    public async Task<List<TablesObject>> GetAll()
    {
        var result = await _dataBaseRepository.GetAll<TablesObject>("tables", "");

        return result;
    }

    public async Task<TablesObject?> GetByTable(string table, bool translateBefore = true)
    {
        // With translateBefore left true, the name passes through
        // TranslateHelper.TranslateDBToSpanish in lower case before the query. Pass false to use
        // the name exactly as given.
        if (translateBefore)
        {
            table = TranslateHelper.TranslateDBToSpanish(text: table, toLowerCase: true);
        }
        
        // Single quotes are doubled, which is the SQL escape for a quote inside a string literal,
        // and the result fills the template's first placeholder. A null name reaching this line
        // leaves that placeholder empty.
        var sql = string.Format(_cydevexDataBaseOptions.GetTableByTable, table?.Replace("'", "''"));
        var result = await _dataBaseRepository.GetOne<TablesObject>(sql);

        // A missing row throws ArgumentNullException rather than the NotFound ApiException that
        // GetById uses, so callers catch a different exception here.
        return result ?? throw new ArgumentNullException(nameof(GetByTable));
    }
}
