namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

/// <summary>
/// Structure of the error for importing data.
/// </summary>
public class ImportDataBySpreadsheetError
{
    /// <summary>
    /// The sheet name errors.
    /// </summary>
    public SheetNameErrors SheetNameErrors { get; set; }

    /// <summary>
    /// The sheets structures errors.
    /// </summary>
    public List<SheetsStructureErrors> SheetsStructureErrors { get; set; }
}

/// <summary>
/// The sheet name errors.
/// </summary>
public class SheetNameErrors
{
    /// <summary>
    /// The sheet names errors for request.
    /// </summary>
    public required List<SheetNameError> SheetNames { get; set; }

    /// <summary>
    /// The sheet names errors for spreadsheet file.
    /// </summary>
    public required List<SheetNameError> SpreadsheetFile { get; set; }
}

/// <summary>
/// The sheet name error.
/// </summary>
public class SheetNameError
{
    /// <summary>
    /// The sheet name.
    /// </summary>
    public required string SheetName { get; set; }

    /// <summary>
    /// The errors.
    /// </summary>
    public required List<string> Error { get; set; }
}

/// <summary>
/// The sheets structures errors.
/// </summary>
public class SheetsStructureErrors
{ 
    /// <summary>
    /// The sheet name.
    /// </summary>
    public required string Name { get; set; }

    /// <summary>
    /// The error.
    /// </summary>
    public string Error { get; set; }

    /// <summary>
    /// The sheet column errors.
    /// </summary>
    public required List<SheetStructureError> Errors { get; set; }
}

/// <summary>
/// The sheet column error.
/// </summary>
public class SheetStructureError
{
    /// <summary>
    /// The column.
    /// </summary>
    public required string Column { get; set; }

    /// <summary>
    /// The error.
    /// </summary>
    public required string Error { get; set; }
}
