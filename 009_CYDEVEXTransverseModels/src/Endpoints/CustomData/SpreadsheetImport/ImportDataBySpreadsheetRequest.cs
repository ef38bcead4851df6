using Microsoft.AspNetCore.Http;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

/// <summary>
/// Structure of the request to import data by spreadhseet file.
/// </summary>
public class ImportDataBySpreadsheetRequest
{
    /// <summary>
    /// The spreadsheet file.
    /// </summary>
    public required IFormFile SpreadsheetFile { get; set; }

    /// <summary>
    /// The sheet names to be readed.
    /// </summary>
    public required List<string> SheetNames { get; set; }
}
