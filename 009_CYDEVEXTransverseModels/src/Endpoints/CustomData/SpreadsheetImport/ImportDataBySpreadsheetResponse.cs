namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

/// <summary>
/// Structure of the response to import data by spreadhseet file.
/// </summary>
public class ImportDataBySpreadsheetResponse
{
    /// <summary>
    /// The sheets results.
    /// </summary>
    public required List<SheetErrorIDBSR> Sheets { get; set; }
}

/// <summary>
/// The sheets errors.
/// </summary>
public class SheetErrorIDBSR
{
    /// <summary>
    /// The sheet name.
    /// </summary>
    public required string SheetName { get; set; }

    /// <summary>
    /// The count of inserted rows.
    /// </summary>
    public int InsertedRows { get; set; }

    /// <summary>
    /// The count of updated rows.
    /// </summary>
    public int UpdatedRows { get; set; }

    /// <summary>
    /// The count of failed rows.
    /// </summary>
    public int FailRows { get; set; }

    /// <summary>
    /// The save errors
    /// </summary>
    public required List<string> SaveErrors { get; set; }

    /// <summary>
    /// The rows errors.
    /// </summary>
    public required List<RowErrorIDBSR> RowErrors { get; set; }
}

/// <summary>
/// The row errors.
/// </summary>
public class RowErrorIDBSR
{
    /// <summary>
    /// The row number.
    /// </summary>
    public int RowNumber { get; set; }

    /// <summary>
    /// The data errors.
    /// </summary>
    public required List<DataErrorIDBSR> DataErrors { get; set; }
}

/// <summary>
/// The data errors.
/// </summary>
public class DataErrorIDBSR
{
    /// <summary>
    /// The header.
    /// </summary>
    public required string Header { get; set; }

    /// <summary>
    /// The value of the cell.
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// The data errors.
    /// </summary>
    public required List<string> Errors { get; set; }
}
