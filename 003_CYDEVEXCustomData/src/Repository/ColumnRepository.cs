/*
 * Builds column lookups for tables and forms by filling configured URL templates from the shared
 * microservice settings and fetching them through DataBaseRepository. Most methods format one
 * template with an id and return the list as received. ValidateUniqueValues instead passes the
 * request object to GetOne and turns a null reply into a NotFound ApiException. GetByTable merges
 * two lookups when the table name contains a dot.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class ColumnRepository
{
    // logger
    private readonly ILogger<ColumnRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public ColumnRepository(
        ILogger<ColumnRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseRepository dataBaseRepository
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        // A missing Value or CYDEVEXMicroservices section is reported as a null
        // projectSettingsOptions, so construction fails before any URL template is read.
        _cydevexMicroservicesOptions =
            projectSettingsOptions?.Value?.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
    }
    
    
    /// <summary>
    /// Validar datos unicos
    /// </summary>
    public async Task<ValidateUniqueDataResponse> ValidateUniqueValues(ValidateUniqueDataRequest input)
    {
        var response =
            await _dataBaseRepository.GetOne<ValidateUniqueDataResponse>(
                _cydevexMicroservicesOptions.DataBase.ValidateUniqueValues, input);

        // A null reply becomes a NotFound ApiException, so callers never receive null from this
        // method.
        return response ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    public async Task<List<ColumnsObject>> GetUniqueColumnsByIdTable(int idTable)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetUniqueColumnsByIdTable, idTable);
        var response = await _dataBaseRepository.GetList<ColumnsObject>(url);

        return response;
    }
    
    /// <summary>
    /// GeByIdTable
    /// </summary>
    public async Task<List<ColumnsObject>> GeByIdTable(int idTable)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetColumnsByIdTable, idTable);
        var response = await _dataBaseRepository.GetList<ColumnsObject>(url);

        return response;
    }
    
    
    public async Task<List<ColumnsObject>> GetByTable(string table)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetColumnsByTable, table);
        var columns = await _dataBaseRepository.GetList<ColumnsObject>(url);

        // For a dotted name, the columns of the part before the first dot are added as well. For
        // example, "inv_equipment.detail" also loads "inv_equipment", and "equipment" (the text
        // after its last underscore) becomes the parent column to drop.
        if (table.Contains('.'))
        {
            var tableBd = table.Split(".").First();
            var parentColumn = tableBd.Split("_").Last();

            url = string.Format(_cydevexMicroservicesOptions.DataBase.GetColumnsByTable, tableBd);
            columns.AddRange(await _dataBaseRepository.GetList<ColumnsObject>(url));

            // DistinctBy keeps the first entry for each column name, so the dotted table's own
            // columns win over the base table's. The filter then removes the parent column
            // whichever lookup it came from.
            columns = columns.DistinctBy(x => x.Column).Where(x => x.Column != parentColumn).ToList();
        }

        return columns;
    }

    /// <summary>
    /// GetByIdForm
    /// </summary>
    public async Task<List<ColumnsObject>> GetByForm(int id)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetColumnsByIdForm, id);
        var response = await _dataBaseRepository.GetList<ColumnsObject>(url);

        return response;
    }
}
