namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.SpreadsheetImport;

/// <summary>
/// Structure of the response to get all sheet names.
/// </summary>
public class GetAllSheetNamesResponse
{
    /// <summary>
    /// List of sheet names.
    /// </summary>
    public required List<string> SheetNames { get; set; }
}
