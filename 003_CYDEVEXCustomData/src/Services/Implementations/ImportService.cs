/*
 * Imports the rows of a DataTable into the table described by a GetTable.Output. The rows are
 * written to an Excel workbook and uploaded to local file storage under a one-off hash. They are
 * then downloaded and deleted, and the downloaded sheet is read back by reflection into a list of
 * the table's model class, serialized to JSON. ImportData passes that JSON array to ITableService
 * for a bulk update or a bulk insert.
 */
using AutoMapper;
using ClosedXML.Excel;
using Microsoft.AspNetCore.Http;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.Extensions;
using static CYDEVEX.Transverse.Enums.FileEnums;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using CYDEVEX.Transverse.Models.Objects;
using System.Data;
using System.Linq;
using System.Reflection;

namespace CYDEVEX.CustomData.Services.Implementations;

public class ImportService : IImportService
{
    #region Attritbutes

    private readonly ILogger<ImportService> _logger;
    private readonly FileStorageRepository _fileStorageRepository;
    private readonly ITableService _tableService;

    #endregion
    #region Constructor

    public ImportService(
      ILogger<ImportService> logger,
      FileStorageRepository fileStorageRepository,
      ITableService tableService
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _fileStorageRepository = fileStorageRepository ?? throw new ArgumentNullException(nameof(fileStorageRepository));
        _tableService = tableService ?? throw new ArgumentNullException(nameof(tableService));
    }

    #endregion

    /// <summary>
    /// For updates the returned count is the number of DataTable rows sent. For inserts it is the
    /// length of the JSON array the insert call returns, or 0 when that call returns null.
    /// </summary>
    public async Task<int> ImportData(DataTable dataTable, Models.Table.GetTable.Output table, bool isUpdate)
    {
        var jsonData = await GetJsonStringData(dataTable, table);

        if (isUpdate)
        {
            await _tableService.BulkUpdateDataByTable(table.EntityName, jsonData.ToJsonArray());
            return dataTable.Rows.Count;
        }
        jsonData = await _tableService.BulkInsertDataByTable(table.EntityName, jsonData.ToJsonArray());
        return jsonData?.ToJsonArray().Count ?? 0;
    }

    private async Task<string> GetJsonStringData(DataTable dataTable, Models.Table.GetTable.Output table)
    {
        using var inputWorkbook = new XLWorkbook();
        // The GUID suffix gives every call a different key and SHA-256 hash, so two imports of the
        // same table don't address the same stored file.
        var fileKey = dataTable.TableName + Guid.NewGuid().ToString();
        var fileHash = CryptographyHelper.CreateHashSHA256(fileKey);

        //Guardar excel en memoria para subirlo luego
        inputWorkbook.Worksheets.Add(dataTable);
        using var inputMemoryStream = new MemoryStream();
        inputWorkbook.SaveAs(inputMemoryStream);
        inputMemoryStream.Position = 0;

        var formFile = new FormFile(inputMemoryStream, 0, inputMemoryStream.Length, fileKey, fileKey)
        {
            Headers = new HeaderDictionary(),
            ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
        };

        // Upload file
        var uploadResponse = await _fileStorageRepository.UploadFile(new UploadFileRequest
        {
            File = formFile,
            FileHash = fileHash,
            StorageType = StorageTypeEnum.Local,
        });

        byte[] fileBytes;
        try
        {
            fileBytes = await _fileStorageRepository.DownloadFileInWebStorageByHash(fileHash);
        }
        catch (Exception)
        {
            throw;
        }
        finally
        {
            // Deletion sits in finally, so the temporary stored file is removed whether or not the
            // download succeeds; a download exception still propagates.
            await _fileStorageRepository.DeleteFileInWebStorageByHash(fileHash);
        }

        using var outputMemoryStream = new MemoryStream(fileBytes);
        using var outputWorkbook = new XLWorkbook(outputMemoryStream);

        // The worksheet must be named exactly table.Table.Table, compared case-sensitively. First
        // throws InvalidOperationException when no sheet has that name.
        var jsonString = MapWorksheetToJson(table.GetTableNameObject(), "CYDEVEX.Transverse.Models.Objects", outputWorkbook.Worksheets.First(x => x.Name == table.Table.Table));

        return jsonString;
    }

    public static string MapWorksheetToJson(string className, string namespaceName, IXLWorksheet worksheet)
    {
        // The model type is resolved by name from the CYDEVEX.Transverse assembly, e.g.
        // "CYDEVEX.Transverse.Models.Objects.<className>, CYDEVEX.Transverse". An unknown name
        // yields null and an ArgumentNullException.
        var classType = Type.GetType($"{namespaceName}.{className}, CYDEVEX.Transverse") ?? throw new ArgumentNullException("classType");
        // Closes MapWorksheetToClass over the runtime type so it can be called without T known at
        // compile time. The method must stay public and static for this lookup to find it.
        var methodInfo = typeof(ImportService).GetMethod("MapWorksheetToClass", BindingFlags.Static | BindingFlags.Public)?.MakeGenericMethod(classType) ?? throw new ArgumentNullException("methodInfo");
        var result = methodInfo.Invoke(null, new object[] { worksheet });
        return result.ToJson<object>();
    }

    public static List<T> MapWorksheetToClass<T>(IXLWorksheet worksheet) where T : new()
    {
        var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
        var headers = worksheet.FirstRow().Cells().Select(c => c.Value.ToString().Trim()).ToList();

        // Only properties whose name matches a header, ignoring case, are kept, keyed by the
        // header's own spelling so the later exact lookup finds them. For example, header "name"
        // maps to property Name, and unmatched columns are skipped.
        var propertyDictionary = properties
            .Where(p => headers.Contains(p.Name, StringComparer.OrdinalIgnoreCase)) // Case-insensitive header comparison
            .ToDictionary(p => headers.First(h => h.Equals(p.Name, StringComparison.OrdinalIgnoreCase)), p => p);

        var dataList = new List<T>();

        var firstColumn = worksheet.Columns().First().RangeAddress.FirstAddress.ColumnNumber;
        var lastColumn = worksheet.Columns().Last().RangeAddress.FirstAddress.ColumnNumber;
        var lastRow = worksheet.LastRowUsed().RowNumber();

        // Rows start at 2 because row 1 holds headers, and every row through the last used one
        // produces an object, even if none of its cells match a property.
        foreach (var row in worksheet.Range(2, firstColumn, lastRow, lastColumn).Rows())
        {
            var obj = new T();
            foreach (var cell in row.Cells())
            {
                var header = worksheet.Cell(1, cell.Address.ColumnNumber).Value.ToString().Trim();
                if (propertyDictionary.TryGetValue(header, out var property))
                {
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    object value = null;

                    // For nullable properties an empty cell becomes null. Otherwise the text goes
                    // through Convert.ChangeType, so "42" under an int? column gives 42, while an
                    // empty cell under a plain int column throws FormatException.
                    if (Nullable.GetUnderlyingType(property.PropertyType) != null)
                    {
                        if (string.IsNullOrEmpty(cell.Value.ToString()))
                            value = null;
                        else
                            value = Convert.ChangeType(cell.Value.ToString(), type);
                    }
                    else
                    {
                        value = Convert.ChangeType(cell.Value.ToString(), type);
                    }

                    property.SetValue(obj, value);
                }
            }
            dataList.Add(obj);
        }

        return dataList;
    }
}
