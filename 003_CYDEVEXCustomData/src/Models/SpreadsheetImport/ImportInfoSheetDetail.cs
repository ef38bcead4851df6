/*
 * Import report hierarchy with one entry per sheet. Each entry holds inserted, updated and failed
 * row counts starting at zero, save errors, and per-row errors that list the failing header, its
 * value and the messages.
 */
using CYDEVEX.CustomData.Models.SpreadsheetImport;

namespace CYDEVEX.CustomData.Models.SpreadsheetImport
{
    public class ImportInfo
    {
        public required List<ImportInfoSheetDetail> ImportInfoDetail { get; set; }
    }

    public class ImportInfoSheetDetail
    {
        public required string SheetName { get; set; }
        public int InsertedRows { get; set; } = 0;
        public int UpdatedRows { get; set; } = 0;
        public int FailRows { get; set; } = 0;
        public required List<string> SaveErrors { get; set; }
        public required List<ImportInfoRowError> Errors { get; set; }
    }

    public class ImportInfoRowError
    {
        /// <summary>
        /// RowNumber identifies the sheet row that the listed data errors belong to.
        /// </summary>
        public int RowNumber { get; set; }
        public required List<ImportInfoDataError> DataErrors { get; set; }
    }

    public class ImportInfoDataError
    {
        public required string Header { get; set; }
        public string? Value { get; set; }
        public required List<string> Errors { get; set; }
    }
}
