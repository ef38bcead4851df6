/*
 * Imports an uploaded spreadsheet into the tables whose names match its sheets, and can also list
 * a workbook's sheet names. Unselected sheets are dropped and the rest are validated as a whole,
 * and any name or header problem is thrown as one error before anything is saved. Each sheet
 * becomes a string-typed DataTable and is paired with a typed template built from the table's
 * object class. Each row is then sorted into insert, update, error or on-hold. On-hold rows, whose
 * foreign codes are not yet present, are retried in later rounds, and the counts of every round
 * are merged per sheet.
 */
using AutoMapper;
using ClosedXML.Excel;
using System.Data;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.Extensions;
using Microsoft.AspNetCore.Http;
using CYDEVEX.CustomData.Models.SpreadsheetImport;
using CYDEVEX.Transverse.Dictionaries;
using CYDEVEX.CustomData.Models.Table;
namespace CYDEVEX.CustomData.Services.Implementations;
public class SpreadsheetImportService : ISpreadsheetImportService
{
    private readonly ILogger<SpreadsheetImportService> _logger;
    private readonly IMapper _mapper;
    private readonly IImportService _importService;
    private readonly ITableColumnService _tableColumnService;
    private readonly IColumnService _columnService;
    private readonly ITableService _tableService;
    /// <summary>
    /// The column and table services are taken from the table-column service rather than injected,
    /// and a null from either fails construction.
    /// </summary>
    public SpreadsheetImportService(ILogger<SpreadsheetImportService> logger, IMapper mapper, IImportService importService, ITableColumnService tableColumnService)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _importService = importService ?? throw new ArgumentNullException(nameof(importService));
        _tableColumnService = tableColumnService ?? throw new ArgumentNullException(nameof(tableColumnService));

        _columnService = tableColumnService.GetColumnService() ?? throw new ArgumentNullException(nameof(_columnService));
        _tableService = tableColumnService.GetTableService() ?? throw new ArgumentNullException(nameof(_tableService));
    }

    /// <summary>
    /// Only reads the workbook to list its sheet names; the work is synchronous and wrapped in a
    /// completed task.
    /// </summary>
    public Task<GetAllSheetNamesResponse> GetAllSheetNames(IFormFile spreadsheet)
    {
        using Stream stream = spreadsheet.OpenReadStream();
        using XLWorkbook xLWorkbook = new(stream);

        return Task.FromResult(new GetAllSheetNamesResponse
        {
            SheetNames = xLWorkbook.Worksheets.Select(x => x.Name).ToList()
        });
    }

    /// <summary>
    /// The order is required: unselected sheets are removed first so that validation and import see
    /// only the requested sheets, and validation throws before any row is saved.
    /// </summary>
    public async Task<ImportDataBySpreadsheetResponse> ImportDataBySpreadsheet(ImportDataBySpreadsheetRequest request)
    {
        await using Stream stream = request.SpreadsheetFile.OpenReadStream();
        using var workbook = new XLWorkbook(stream);

        DeleteUnnecessarySheets(request.SheetNames, workbook);
        await ValidateSpreadsheet(request.SheetNames, workbook);

        ImportInfo importInfo = await ProccessSpreadsheet(workbook);

        return _mapper.Map<ImportDataBySpreadsheetResponse>(importInfo);
    }

    /// <summary>
    /// Sheet names are compared case-insensitively with the culture rules. The matches are copied
    /// to a list first because deleting while enumerating Worksheets would change the collection
    /// being read.
    /// </summary>
    private static void DeleteUnnecessarySheets(List<string> sheetNames, XLWorkbook workbook)
    {
        List<IXLWorksheet> wrongSheets = workbook.Worksheets.Where(x => !sheetNames.Any(y => y.Equals(x.Name, StringComparison.CurrentCultureIgnoreCase))).ToList();
        foreach (IXLWorksheet sheet in wrongSheets)
            workbook.Worksheet(sheet.Name).Delete();
    }

    /// <summary>
    /// Sheets are paired with their template and structure by exact, case-sensitive table name, so
    /// First throws if a sheet name differs only in case from its table.
    /// </summary>
    private async Task<ImportInfo> ProccessSpreadsheet(XLWorkbook xLWorkbook)
    {
        List<DataTable> workbook = await XLWorkbookToDataTableList(xLWorkbook);
        List<DataWithStructure> allTables = await _tableColumnService.GetDataWithStructure(workbook.Select(x => x.TableName).ToList());

        List<DataTable> templates = await GetDataTableTemplates(workbook, allTables);

        return await ImportWorkbook
            (
                workbook.Select(worksheet => new ImportSheetDataInfo.Input
                {
                    Worksheet = worksheet,
                    Template = templates.First(x => x.TableName == worksheet.TableName),
                    TableStructure = allTables.First(x => x.Table.Table.Table == worksheet.TableName)
                }).ToList()
            );
    }

    /// <summary>
    /// Runs one import round and then recurses on the rows put on hold, so the final result sums
    /// every round. An empty input ends the recursion with an empty detail list.
    /// </summary>
    private async Task<ImportInfo> ImportWorkbook(List<ImportSheetDataInfo.Input> workbookInput, bool allowKeepRows = true)
    {
        if (workbookInput.Count == 0)
            return new ImportInfo
            {
                ImportInfoDetail = new List<ImportInfoSheetDetail>()
            };

        List<ImportSheetDataInfo.Input> workbookOnHold = [];
        List<ImportInfoSheetDetail> infoSheets = [];

        foreach (var worksheetInput in workbookInput)
        {
            ImportSheetDataInfo.Output sheetDetailInfo = await ImportSheetData(worksheetInput, allowKeepRows);
            // Rows held back in this round are queued with the same template and structure for the
            // next round.
            if (sheetDetailInfo.WorksheetOnHold.Rows.Count > 0)
                workbookOnHold.Add
                    (
                        new ImportSheetDataInfo.Input
                        {
                            Worksheet = sheetDetailInfo.WorksheetOnHold,
                            Template = worksheetInput.Template,
                            TableStructure = worksheetInput.TableStructure
                        }
                    );
            infoSheets.Add(sheetDetailInfo.ImportInfoSheetDetail);
        }

        // Counts sheets where every input row was held again, meaning the round made no progress
        // on them. Example: sheet A has 10 rows and 10 are held, while B has 5 rows and 2 are
        // held; that gives 1 stalled sheet out of 2, so holding stays allowed.
        int sheetsStalled = workbookInput.Join(
            workbookOnHold,
            init => init.Worksheet.TableName,
            onHold => onHold.Worksheet.TableName,
            (init, onHold) => new { init, onHold })
                .Where(a => a.init.Worksheet.Rows.Count == a.onHold.Worksheet.Rows.Count)
                .Select(a => 1)
                .Count();

        // Holding is switched off only when every sheet stalled, so the next round reports the
        // missing foreign codes as row errors instead of holding the rows again.
        allowKeepRows = sheetsStalled < workbookInput.Count;

        ImportInfo importInfo = await ImportWorkbook(workbookOnHold, allowKeepRows);
        // Results from later rounds are merged with this round's by sheet name. Counts are summed,
        // the null save messages are dropped, and the row errors are concatenated.
        var info = importInfo.ImportInfoDetail
            .Concat(infoSheets)
            .GroupBy(x => x.SheetName)
            .Select(x => new ImportInfoSheetDetail
            {
                SheetName = x.Key,
                InsertedRows = x.Sum(y => y.InsertedRows),
                UpdatedRows = x.Sum(y => y.UpdatedRows),
                SaveErrors = x.SelectMany(y => y.SaveErrors).Where(y => y != null).ToList(),
                FailRows = x.Sum(y => y.FailRows),
                Errors = x.SelectMany(y => y.Errors).ToList()
            })
            .ToList();

        return new ImportInfo
        {
            ImportInfoDetail = info,
        };
    }

    /// <summary>
    /// Splits the sheet into insert, update and hold sets, then saves inserts and updates
    /// concurrently.
    /// </summary>
    private async Task<ImportSheetDataInfo.Output> ImportSheetData(ImportSheetDataInfo.Input input, bool allowKeepRows)
    {
        ImportSheetInfo.Output sheetInfo = await GetSheet(new ImportSheetInfo.Input
        {
            Worksheet = input.Worksheet,
            Template = input.Template,
            TableStructure = input.TableStructure,
            AllowKeepRows = allowKeepRows
        });

        Task<(int, string?)> insertDataTask = SaveData(sheetInfo.WorksheetToInsert, input.TableStructure.Table, false);
        Task<(int, string?)> updateDataTask = SaveData(sheetInfo.WorksheetToUpdate, input.TableStructure.Table, true);
        await Task.WhenAll(insertDataTask, updateDataTask);

        // Failed rows are the rows with validation errors plus the rows that were sent to save but
        // not reported back as saved. Example: 3 error rows, and 10 rows to insert of which 8 are
        // saved, gives 3 + 2 = 5.
        int rowsWithErrors = sheetInfo.ImportInfoRowErrors.Count
            + (sheetInfo.WorksheetToInsert.Rows.Count - insertDataTask.Result.Item1)
            + (sheetInfo.WorksheetToUpdate.Rows.Count - updateDataTask.Result.Item1);
        return new ImportSheetDataInfo.Output
        {
            ImportInfoSheetDetail = new ImportInfoSheetDetail
            {
                SheetName = input.Worksheet.TableName,
                InsertedRows = insertDataTask.Result.Item1,
                UpdatedRows = updateDataTask.Result.Item1,
                SaveErrors = [insertDataTask.Result.Item2, updateDataTask.Result.Item2],
                FailRows = rowsWithErrors,
                Errors = sheetInfo.ImportInfoRowErrors,
            },
            WorksheetOnHold = sheetInfo.WorksheetOnHold
        };
    }

    /// <summary>
    /// Returns the saved row count with a null message, or 0 and the exception message when saving
    /// throws. Nothing is rethrown, so one failed save does not stop the other sheets.
    /// </summary>
    private async Task<(int rowsCount, string? message)> SaveData(DataTable dataTable, GetTable.Output table, bool isUpdate)
    {
        try
        {
            if (dataTable.Rows.Count == 0)
                return (0, null);

            // Template columns are named "column-Property"; this keeps only the part after the
            // last dash before handing the table to the import service. The rename changes the
            // DataTable that was passed in.
            foreach (DataColumn columnTable in dataTable.Columns)
                columnTable.ColumnName = columnTable.ColumnName.Split("-").Last();

            int rowsInserted = await _importService.ImportData(dataTable, table, isUpdate);
            return (rowsInserted, default!);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "SaveData: Import data fail");
            return (0, ex.Message);
        }
    }

    private async Task<ImportSheetInfo.Output> GetSheet(ImportSheetInfo.Input input)
    {
        // Clone copies only the schema, so the insert and update tables have template columns and
        // the on-hold table keeps the sheet's string columns and row_number.
        DataTable dataToInsert = input.Template.Clone();
        DataTable dataToUpdate = input.Template.Clone();
        DataTable dataOnHold = input.Worksheet.Clone();
        List<ImportInfoRowError> importInfoRowErrors = [];

        // Loads the foreign tables and the parent table before evaluating rows, and every row
        // shares this data.
        var (acutalTableStructure, foreignValues) = await GetCurrentData(input.TableStructure);

        List<Task<ImportRowInfo.Output>> importRowInfoTasks = input.Worksheet.AsEnumerable()
            .Select(dataRow => GetRow(new ImportRowInfo.Input
            {
                Template = input.Template,
                OriginalDataRow = dataRow,
                TableStructure = acutalTableStructure,
                ForeignValues = foreignValues,
                AllowKeepRows = input.AllowKeepRows
            })).ToList();

        await Task.WhenAll(importRowInfoTasks);

        // All tasks are complete at this point, so reading Result does not block.
        List<ImportRowInfo.Output> importRowInfo = importRowInfoTasks.AsParallel().Select(x => x.Result).ToList();

        // Rows are copied by value through AddDataRow, because a DataRow belongs to a single
        // table. A row with any error goes only to the error list, never to a data set.
        Task dataOnHoldTasks = AddDataRow(dataOnHold, importRowInfo.Where(x => x.ImportInfoDataErrors.Count == 0 && x.KeepRow).Select(x => x.OriginalDataRow));
        Task dataToInsertTasks = AddDataRow(dataToInsert, importRowInfo.Where(x => x.ImportInfoDataErrors.Count == 0 && x.NewRow != null && !x.IsUpdate).Select(x => x.NewRow!));
        Task dataToUpdateTasks = AddDataRow(dataToUpdate, importRowInfo.Where(x => x.ImportInfoDataErrors.Count == 0 && x.NewRow != null && x.IsUpdate).Select(x => x.NewRow!));

        importInfoRowErrors = importRowInfo
            .Where(x => x.ImportInfoDataErrors.Count > 0)
            .Select(importRowInfo => new ImportInfoRowError
            {
                RowNumber = int.Parse(importRowInfo.OriginalDataRow["row_number"].ToString()!),
                DataErrors = importRowInfo.ImportInfoDataErrors
            })
            .ToList();

        await Task.WhenAll(dataOnHoldTasks, dataToInsertTasks, dataToUpdateTasks);

        return new ImportSheetInfo.Output
        {
            WorksheetToInsert = dataToInsert,
            WorksheetToUpdate = dataToUpdate,
            WorksheetOnHold = dataOnHold,
            ImportInfoRowErrors = importInfoRowErrors,
        };
    }

    /// <summary>
    /// Builds one template row from a sheet row. A row is held when any cell asked to be held. Any
    /// row that repeats a unique key inside the sheet fails, even if it would otherwise be held.
    /// </summary>
    private static async Task<ImportRowInfo.Output> GetRow(ImportRowInfo.Input input)
    {
        (bool isToUpdate, ImportInfoDataError? isToUpdateError) = (false, null);
        // The new row is created from the template but never added to it; its values are later
        // copied into the insert or update table.
        DataRow newDataRow = input.Template.NewRow();
        List<DataColumn> columnsTemplate = input.Template.Columns.Cast<DataColumn>().ToList();
        // row_number is excluded because it has no matching template column.
        List<DataColumn> originalDataRowColumns = input.OriginalDataRow.Table.Columns.Cast<DataColumn>().Where(x => x.ColumnName != "row_number").ToList();

        // The uniqueness check is started now and awaited after the cells are read.
        Task<(bool isUnique, List<ImportInfoDataError> errors)> isUniqueTask = IsUniqueInSheet(input.OriginalDataRow, input.TableStructure);

        var importInfoCellTasks = originalDataRowColumns
            .Select(column => GetCell(new ImportCellInfo.Input
            {
                Column = column,
                ColumnsTemplate = columnsTemplate,
                ForeignValues = input.ForeignValues,
                NewDataRow = newDataRow,
                OriginalDataRow = input.OriginalDataRow,
                AllowKeepRows = input.AllowKeepRows
            }))
            .ToList();

        await Task.WhenAll(importInfoCellTasks);
        bool isValidRow = importInfoCellTasks.All(x => x.Result.IsValidRow);
        bool keepRow = importInfoCellTasks.Any(x => x.Result.KeepRow);

        var importInfoDataErrors = importInfoCellTasks
            .Where(x => x.Result.ImportInfoDataError != null)
            .Select(x => x.Result.ImportInfoDataError!)
            .ToList();

        // The row is checked for an existing record only when all cells parsed and none were held.
        // A conflict with a sibling object turns the row invalid.
        if (isValidRow && !keepRow)
        {
            (isToUpdate, isToUpdateError) = await IsToUpdate(newDataRow, input.TableStructure);
            if (isToUpdateError != null)
            {
                importInfoDataErrors.Add(isToUpdateError);
                isValidRow = false;
            }
        }

        await isUniqueTask;

        // A duplicate inside the sheet clears any hold, and its errors are merged by header with
        // the cell errors. When both exist for one header, the value of the first is kept and both
        // messages are joined.
        if (!isUniqueTask.Result.isUnique)
        {
            isValidRow = false;
            keepRow = false;
            importInfoDataErrors = importInfoDataErrors
                .Concat(isUniqueTask.Result.errors)
                .GroupBy(x => x.Header)
                .Select(x => new ImportInfoDataError
                {
                    Header = x.Key,
                    Value = x.First().Value,
                    Errors = x.SelectMany(y => y.Errors).ToList()
                }).ToList();
        }

        return new ImportRowInfo.Output
        {
            NewRow = (isValidRow && !keepRow) ? newDataRow : null,
            KeepRow = isValidRow & keepRow,
            ImportInfoDataErrors = importInfoDataErrors,
            IsUpdate = isToUpdate,
            OriginalDataRow = input.OriginalDataRow
        };
    }

    /// <summary>
    /// Fills one template cell from one sheet cell and reports whether the row can be used, should
    /// be held, or has an error on this header.
    /// </summary>
    private static Task<ImportCellInfo.Output> GetCell(ImportCellInfo.Input input)
    {
        object? value = default;
        List<string> errors = [];
        string? text = input.OriginalDataRow[input.Column].ToString();
        // Headers starting with "id_" are foreign keys given as the foreign table's code, not as
        // an id.
        bool isForeignKeyColumn = input.Column.ColumnName.StartsWith("id_");
        // Matches the template column named "header-Property"; First throws if the header has no
        // template column.
        DataColumn defaultColumnTemplate = input.ColumnsTemplate.First(x => x.ColumnName.StartsWith(input.Column.ColumnName + "-"));
        ImportCellInfo.Output output = new() { IsValidRow = true, KeepRow = false };

        if (isForeignKeyColumn)
        {
            // An empty foreign code stores 0. A code that exists is replaced by the foreign
            // record's id. A missing code holds the row while holding is allowed, and is an error
            // otherwise.
            if (!string.IsNullOrEmpty(text))
            {
                (DataWithStructure foreignTableStructure, ColumnsObject column) = input.ForeignValues.First(x => x.Item2.Column == input.Column.ColumnName);
                string foreignTableIdentifier = GetIdentifierColumn(foreignTableStructure);
                int? idToUpdate = null;
                bool idToUpdateExists = foreignTableStructure.DataList
                    .GetByKeyValue(foreignTableIdentifier, text)?["id"]
                    ?.TryGetValue(out idToUpdate) == true;

                if (idToUpdateExists)
                    value = idToUpdate!.Value;
                else if (input.AllowKeepRows)
                    output.KeepRow = true;
                else
                {
                    output.IsValidRow = false;
                    errors.Add("Foreign key code was not found");
                }
            }
            else
                value = 0;
        }
        else if (!defaultColumnTemplate.AllowDBNull || !string.IsNullOrEmpty(text))
        {
            if (!defaultColumnTemplate.DataType.TryGetValue(text, ref value))
            {
                output.IsValidRow = false;
                string dateFormat = defaultColumnTemplate.DataType == typeof(DateTime) ? " dd/MM/yyyy HH:mm" : string.Empty;
                errors.Add($"Must be a {defaultColumnTemplate.DataType.Name}{dateFormat} value");
            }
        }
        else
            value = null;

        // The value is written only for a usable cell; a held cell leaves its template column at
        // the default.
        if (!output.KeepRow && errors.Count == 0)
            input.NewDataRow[defaultColumnTemplate!] = value ?? DBNull.Value;
        else if (errors.Count > 0)
            output.ImportInfoDataError = new ImportInfoDataError
            {
                Header = input.Column.ColumnName,
                Value = text,
                Errors = errors
            };

        return Task.FromResult(output);
    }

    #region Validations
    /// <summary>
    /// Decides whether a template row matches an existing record. On a match it writes the record
    /// id into the "id-id" column and reports an update.
    /// </summary>
    private static async Task<(bool isToUpdate, ImportInfoDataError? isToUpdateError)> IsToUpdate(DataRow dataRow, DataWithStructure dataStructured)
    {
        string defaultColumn = string.Empty;
        string defaultValue = string.Empty;

        List<DataColumn> columns = dataRow.Table.Columns.Cast<DataColumn>().ToList();
        // Unique columns are matched to template columns by the part before the dash and keyed by
        // the property part after it, so the lookup uses property names.
        Dictionary<string, object> filterValues = dataStructured.Columns.Where(x => x.IsOnly)
            .Join(
                    columns,
                    unique => unique.Column,
                    columnTable => columnTable.ColumnName.Split('-').First(),
                    (unique, columnTable) => new KeyValuePair<string, object>(columnTable.ColumnName.Split('-').Last(), dataRow[columnTable])
                )
            .ToDictionary(pair => pair.Key, pair => pair.Value);
        // With no unique columns, the single identifier column in property form is used for the
        // lookup instead.
        if (filterValues.Count == 0)
        {
            defaultColumn = GetIdentifierColumn(dataStructured);

            DataColumn identifierColumn = columns.First(x => x.ColumnName.EndsWith("-" + defaultColumn));
            defaultValue = dataRow[identifierColumn].ToString() ?? string.Empty;

            if (dataStructured.DataList.GetByKeyValue(defaultColumn, dataRow[identifierColumn])?["id"]?.TryGetValue(out int id) == true)
            {
                dataRow["id-id"] = id;
                return (true, null);
            }
        }
        else
        {
            if (dataStructured.DataList.GetFirstByFilters(filterValues)?["id"]?.TryGetValue(out int id) == true)
            {
                dataRow["id-id"] = id;
                return (true, null);
            }
        }

        // When nothing matched and the table has a parent, the row is checked against the parent's
        // data using only the parent's columns. A match there means the value already belongs to
        // another child of that parent, which is reported as an error instead of an insert.
        if (dataStructured.ParentTable is not null)
        {
            (bool isSibling, _) = await IsToUpdate(dataRow, new DataWithStructure
            {
                Columns = dataStructured.Columns.Where(x => x.IdTable == dataStructured.ParentTable.Table.Id).ToList(),
                DataList = dataStructured.ParenDataList,
                Table = dataStructured.ParentTable
            });

            if (isSibling)
            {
                ImportInfoDataError dataError = new()
                {
                    Header = filterValues.Count == 0 ? defaultColumn : string.Join(", ", filterValues.Keys),
                    Value = filterValues.Count == 0 ? defaultValue : string.Join(", ", filterValues.Values),
                    Errors = ["This value belongs to a sibling object, parent must be unique"],
                };
                return (false, dataError);
            }
        }

        return (false, null);
    }

    /// <summary>
    /// Checks that the row's unique values occur only once in its own sheet. Sheet columns carry
    /// raw header names, so the join is on exact column names.
    /// </summary>
    private static Task<(bool isUnique, List<ImportInfoDataError> errors)> IsUniqueInSheet(DataRow dataRow, DataWithStructure dataStructured)
    {
        List<ImportInfoDataError> errors = [];
        List<DataColumn> columns = dataRow.Table.Columns.Cast<DataColumn>().ToList();
        List<DataColumn> columnsToLook = dataStructured.Columns.Where(x => x.IsOnly)
            .Join(
                columns,
                unique => unique.Column,
                columnTable => columnTable.ColumnName,
                (unique, columnTable) => columnTable
            ).ToList();

        if (columnsToLook.Count == 0)
        {
            // Falls back to the identifier in column-name form; First throws if the sheet has no
            // such header.
            string defaultColumn = GetIdentifierColumn(dataStructured, false);
            columnsToLook.Add(columns.First(x => x.ColumnName == defaultColumn));
        }

        // Builds a DataTable.Select expression, with single quotes doubled so values containing
        // them still parse. Sheet columns are strings, so the comparison is textual.
        string filter = string.Join(" AND ", columnsToLook.Select(x => $"{x.ColumnName} = '{dataRow[x].ToString()?.Replace("'", "''")}'"));
        // A count of 1 is the row itself. Example: two rows with code 'A1' each find 2 matches,
        // and both are marked "Must be unique".
        bool isUnique = dataRow.Table.Select(filter).Length == 1;

        if (!isUnique)
            errors.AddRange(columnsToLook.Select(x => new ImportInfoDataError
            {
                Header = x.ColumnName,
                Value = dataRow[x].ToString()!,
                Errors = ["Must be unique"]
            }));

        return Task.FromResult((isUnique, errors));
    }

    /// <summary>
    /// Gives each template column that matches a base-object key the default of its type. These
    /// columns are not allowed as headers, so the sheet never fills them.
    /// </summary>
    private static Task<DataTable> AssignDefaultValues(DataTable dataTable)
    {
        List<DataColumn> columns = dataTable.Columns.Cast<DataColumn>().ToList();
        foreach (var item in BaseObjectDictionary.Dictionary.Keys)
        {
            DataColumn? columnTable = columns.FirstOrDefault(x => x.ColumnName.StartsWith(item + "-"));
            if (columnTable is not null)
                dataTable.Columns[columnTable.ColumnName].DefaultValue = columnTable.DataType.GetDefaultValue();
        }
        return Task.FromResult<DataTable>(dataTable);
    }
    #endregion

    #region Prepare Data
    /// <summary>
    /// Fetches foreign and parent data concurrently. The parent table and its data are written onto
    /// the structure passed in, which is the instance shared with the caller's list, so every later
    /// reference sees them.
    /// </summary>
    private async Task<(DataWithStructure, List<(DataWithStructure, ColumnsObject)>)> GetCurrentData(DataWithStructure tableStructure)
    {
        Task<List<(DataWithStructure, ColumnsObject)>> foreignValuesTask = GetForeignKeyValues(tableStructure);
        Task<DataWithStructure?> parentTableValuesTask = GetParentTableValues(tableStructure);
        await Task.WhenAll(foreignValuesTask, parentTableValuesTask);

        tableStructure.ParentTable = parentTableValuesTask.Result?.Table;
        tableStructure.ParenDataList = parentTableValuesTask.Result?.DataList;

        return (
            tableStructure,
            foreignValuesTask.Result
        );
    }

    /// <summary>
    /// Every "id_" column that is not a base-object key is treated as a foreign key. All foreign
    /// tables are loaded in one call, and each column is paired with its table; First throws if a
    /// table is missing.
    /// </summary>
    private async Task<List<(DataWithStructure, ColumnsObject)>> GetForeignKeyValues(DataWithStructure tableStructure)
    {
        List<ColumnsObject> foreignColumns = tableStructure.Columns
            .Where(x => x.Column.StartsWith("id_") && !BaseObjectDictionary.Dictionary.TryGetValue(x.Column, out _))
            .ToList();

        List<DataWithStructure> foreignValuesStructured = await _tableColumnService.GetDataWithStructure(foreignColumns.Select(x => x.IdTableForeigner).ToList());

        return foreignColumns.Select(x =>
            {
                DataWithStructure foreignTableStructured = foreignValuesStructured.First(y => y.Table.Table.Id == x.IdTableForeigner);
                return (foreignTableStructured, x);
            }
        ).ToList();
    }

    /// <summary>
    /// Returns null for a table without a parent, and otherwise the first structure loaded for the
    /// parent id.
    /// </summary>
    private async Task<DataWithStructure?> GetParentTableValues(DataWithStructure tableStructure)
    {
        if (tableStructure.Table.Table.IdTableParent is null) return default;
        List<DataWithStructure> parentValuesStructured = await _tableColumnService.GetDataWithStructure([tableStructure.Table.Table.IdTableParent.GetValueOrDefault()]);
        return parentValuesStructured.FirstOrDefault();
    }
    #endregion

    #region Reusables Methods

    /// <summary>
    /// Creates a typed DataTable from the table's object class for each sheet. Each column is
    /// renamed to "dbColumn-Property" by matching the class property to the translated column name.
    /// </summary>
    private static async Task<List<DataTable>> GetDataTableTemplates(List<DataTable> workbook, List<DataWithStructure> allTables)
    {
        List<DataTable> templates = [];
        foreach (DataTable worksheet in workbook)
        {
            List<(string TableColumn, string ClassProperty)> translatedColumns = [];
            DataWithStructure tableStructure = allTables.First(x => x.Table.Table.Table == worksheet.TableName);
            Task<DataTable?> templateTask = GeneralHelper.ClassToDataTable("CYDEVEX.Transverse.Models.Objects", tableStructure.Table.GetTableNameObject());

            foreach (var columnTable in tableStructure.Columns)
                translatedColumns.Add((columnTable.Column, GeneralHelper.TransformColumnToProperty(TranslateHelper.TranslateDBProperties(columnTable.Column))));

            await templateTask;
            // A class that cannot be turned into a DataTable stops the whole import with an
            // exception.
            DataTable template = templateTask.Result ?? throw new ArgumentNullException(tableStructure.Table.TablePascal + " cannot cast to DataTable format");

            template.TableName = worksheet.TableName;
            foreach (DataColumn column in template.Columns)
                column.ColumnName = translatedColumns.FirstOrDefault(x => x.ClassProperty == column.ColumnName).TableColumn + "-" + column.ColumnName;

            template = await AssignDefaultValues(template);
            templates.Add(template);
        }
        return templates;
    }

    /// <summary>
    /// Turns each sheet into a DataTable named after it, with one untyped (string) column per used
    /// header cell and a trailing row_number column. Every row from the second row to the last used
    /// row is read as text.
    /// </summary>
    private static Task<List<DataTable>> XLWorkbookToDataTableList(XLWorkbook workbook)
    {
        List<DataTable> workbookTable = [];
        foreach (IXLWorksheet sheet in workbook.Worksheets)
        {
            // The header row is taken as the sheet's first row, so data rows begin at row 2.
            IXLCells headers = sheet.FirstRow().CellsUsed();
            int columnStart = sheet.Columns()
                                    .First()!
                                    .RangeAddress!
                                    .FirstAddress!
                                    .ColumnNumber;
            // The structure check run earlier reports any column without a header, so each row's
            // cells should line up with the header columns.
            int columnEnd = sheet.Columns().Last()!.RangeAddress.FirstAddress.ColumnNumber;
            int lastRow = sheet.LastRowUsed()!.RowNumber();

            DataTable dataTable = new(sheet.Name);
            dataTable.Columns.AddRange(headers.Select(x => new DataColumn(x.Value.ToString())).ToArray());
            dataTable.Columns.Add("row_number");

            foreach (IXLRangeRow excelRows in sheet.Range(2, columnStart, lastRow, columnEnd).Rows())
            {
                IEnumerable<string> rowText = excelRows.Cells().Select(y => y.Value.ToString());
                dataTable.Rows.Add(
                    [.. rowText, excelRows.RowNumber().ToString()]
                );
            }

            workbookTable.Add(dataTable);
        }

        return Task.FromResult(workbookTable);
    }

    /// <summary>
    /// Both checks run concurrently, and their results are thrown together in one ApiException so
    /// the caller sees every problem at once.
    /// </summary>
    private async Task ValidateSpreadsheet(List<string> sheetNames, XLWorkbook workbook)
    {
        Task<SheetNameErrors?> sheetNameErrorsTask = ValidateSheetNames(sheetNames, workbook);
        Task<List<SheetsStructureErrors>?> sheetsStructureErrorsTask = ValidateStructure(sheetNames, workbook);

        await Task.WhenAll(sheetsStructureErrorsTask, sheetNameErrorsTask);

        if (sheetNameErrorsTask.Result is not null || sheetsStructureErrorsTask.Result is not null)
            throw new ApiException(new ImportDataBySpreadsheetError { SheetNameErrors = sheetNameErrorsTask.Result, SheetsStructureErrors = sheetsStructureErrorsTask.Result });
    }

    private async Task<List<SheetsStructureErrors>?> ValidateStructure(List<string> sheetNames, XLWorkbook workbook)
    {
        List<Task<SheetsStructureErrors?>> validationsTask = [.. workbook.Worksheets.Select(ValidateSheetStructure)];

        await Task.WhenAll(validationsTask);

        var result = validationsTask.Select(x => x.Result).Where(x => x != null).ToList();
        // Null rather than an empty list signals that no sheet had structure errors.
        return result.Count == 0 ? null : result;
    }

    /// <summary>
    /// Compares a sheet's headers with the table's columns. It returns null when nothing is wrong,
    /// and an empty sheet returns early with only that message.
    /// </summary>
    private async Task<SheetsStructureErrors?> ValidateSheetStructure(IXLWorksheet worksheet)
    {
        SheetsStructureErrors sheetsStructureErrors = new() { Name = worksheet.Worksheet.Name, Errors = [] };

        if (!worksheet.RowsUsed().Any())
        {
            sheetsStructureErrors.Error = "The sheet is empty";
            return sheetsStructureErrors;
        }

        IXLRow headersRow = worksheet.RowsUsed().First();
        IXLRow lastRow = worksheet.LastRowUsed();


        // A sheet with headers only is flagged, but its headers are still checked.
        if (lastRow.RowNumber() == headersRow.RowNumber())
        {
            sheetsStructureErrors.Error = "The sheet has only headers";
        }

        Task<List<ColumnsObject>> columnsTask = _columnService.GetByTable(worksheet.Worksheet.Name);

        List<string> allColumns = headersRow.Worksheet.Columns().Select(x => x.RangeAddress.FirstAddress.ToString()!).ToList();
        List<(string letter, string nameHeader)> usedColumns = headersRow.Cells().Where(cell => !cell.IsEmpty() && !string.IsNullOrWhiteSpace(cell.GetString().Trim())).Select(cell => (cell.Address.ToString()!, cell.Value.ToString()!)).ToList();

        List<string> unusedColumns = allColumns.Where(x => !usedColumns.Any(column => column.letter.Equals(x))).ToList();

        await columnsTask;
        // Headers that are not columns of the table are rejected, and so are headers that are
        // base-object keys.
        List<string> headersNotFoundAsColumn = usedColumns.Where(a => !columnsTask.Result.Any(column => column.Column.Equals(a.nameHeader)) || BaseObjectDictionary.Dictionary.TryGetValue(a.nameHeader, out _)).Select(a => a.letter).ToList();
        // Table columns missing from the headers are reported by name, except base-object keys,
        // which the sheet is not expected to provide.
        List<string> columnsDoNotHave = columnsTask.Result.Where(a => !usedColumns.Any(column => column.nameHeader.Equals(a.Column)) && !BaseObjectDictionary.Dictionary.TryGetValue(a.Column, out _)).Select(a => a.Column).ToList();

        sheetsStructureErrors.Errors.AddRange(unusedColumns.Select(x => new SheetStructureError { Column = x, Error = "Column does not have a header" }));
        sheetsStructureErrors.Errors.AddRange(headersNotFoundAsColumn.Select(x => new SheetStructureError { Column = x, Error = "The header is not a column in the table" }));
        sheetsStructureErrors.Errors.AddRange(columnsDoNotHave.Select(x => new SheetStructureError { Column = string.Empty, Error = $"The '{x}' header is missing" }));

        if (sheetsStructureErrors.Error is null && sheetsStructureErrors.Errors.Count == 0)
        {
            return null;
        }
        else
        {
            return sheetsStructureErrors;
        }
    }

    /// <summary>
    /// Checks that each requested sheet name is a table and exists in the workbook, and that every
    /// remaining sheet is a table. Returns null when all checks pass.
    /// </summary>
    private async Task<SheetNameErrors?> ValidateSheetNames(List<string> sheetNames, XLWorkbook xLWorkbook)
    {
        List<string> sheets = xLWorkbook.Worksheets.Select(x => x.Name).ToList();
        Task<List<TablesObject>> sheetNamesTablesTask = _tableService.GetSetByTableNames(sheetNames);
        Task<List<TablesObject>> sheetTablesTask = _tableService.GetSetByTableNames(sheets);
        List<string> sheetsSelectedNotFound = sheetNames.Where(x => !sheets.Any(y => y.Equals(x, StringComparison.CurrentCultureIgnoreCase))).ToList();


        await Task.WhenAll(sheetTablesTask, sheetNamesTablesTask);

        List<string> sheetNamesNotFound = sheetNames.Where(x => !sheetNamesTablesTask.Result.Any(y => y.Table.Equals(x, StringComparison.CurrentCultureIgnoreCase))).ToList();
        List<string> sheetsNotFound = sheets.Where(x => !sheetTablesTask.Result.Any(y => y.Table.Equals(x, StringComparison.CurrentCultureIgnoreCase))).ToList();

        List<SheetNameError> spreadsheetFile = sheetsNotFound.Select(x => new SheetNameError
        {
            SheetName = x,
            Error = ["It is not a valid table name"]
        }).ToList();

        // Names are merged case-insensitively, so one name can carry both the table error and the
        // missing-sheet error.
        List<SheetNameError> sheetNameError = sheetNamesNotFound.Union(sheetsSelectedNotFound).Distinct(StringComparer.OrdinalIgnoreCase).Select(sheetName =>
        {
            List<string> errors = [];

            if (sheetNamesNotFound.Contains(sheetName))
                errors.Add("It is not a valid table name");

            if (sheetsSelectedNotFound.Contains(sheetName))
                errors.Add("Not exists a sheet with this name");

            return new SheetNameError
            {
                SheetName = sheetName,
                Error = errors,
            };
        }).ToList();

        if (spreadsheetFile.Count > 0 || sheetNameError.Count > 0)
            return new SheetNameErrors
            {
                SheetNames = sheetNameError,
                SpreadsheetFile = spreadsheetFile
            };

        return null;
    }

    /// <summary>
    /// Returns the first unique column, or a built code name when there is none. With propertyClass
    /// true the result is in property form: EntityName "ab-cd" gives "abcdCode" without a parent
    /// and "abCode" with one. With false it is a raw column name: table name "abcdefg.h" gives
    /// "efg" followed by "_codigo".
    /// </summary>
    private static string GetIdentifierColumn(DataWithStructure dataStructure, bool propertyClass = true)
    {
        string? columnUnique = dataStructure.Columns.FirstOrDefault(x => x.IsOnly)?.Column;

        if (propertyClass)
        {
            if (columnUnique is null)
            {
                if (dataStructure.Table.Table.IdTableParent is null)
                    columnUnique = dataStructure.Table.EntityName.Replace("-", string.Empty);
                else
                    columnUnique = dataStructure.Table.EntityName.Split('-').First();
                columnUnique += "Code";
            }
            else
                columnUnique = TranslateHelper.TranslateDBProperties(GeneralHelper.TransformColumnToProperty(columnUnique));
        }
        else
        {
            if (columnUnique is null)
            {
                string columnName = dataStructure.Table.Table.Table;
                columnUnique = columnName[4..].Split('.').First() + "_codigo";
            }
        }
        return columnUnique;
    }

    /// <summary>
    /// Adds copies of the values; the source rows stay in their own tables.
    /// </summary>
    private static Task AddDataRow(DataTable dataTable, IEnumerable<DataRow> dataRows)
    {
        foreach (DataRow dataRow in dataRows)
            dataTable.Rows.Add(dataRow.ItemArray);
        return Task.CompletedTask;
    }
    #endregion
}
