/*
 * Input and output for importing one spreadsheet row against a template, the table structure and
 * foreign lookup data. Output returns the new DataRow, keep and update flags, any data errors and
 * the original row.
 */
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Models.Objects;
using System.Data;
using System.Text.Json.Nodes;


namespace CYDEVEX.CustomData.Models.SpreadsheetImport
{
    public class ImportRowInfo
    {
        public class Input
        {
            public required DataTable Template { get; set; }
            public required DataRow OriginalDataRow { get; set; }
            public bool AllowKeepRows { get; set; }
            public required DataWithStructure TableStructure { get; set; }
            public required List<(DataWithStructure, ColumnsObject)> ForeignValues { get; set; }
        }

        public class Output
        {
            public DataRow NewRow { get; set; }
            public bool KeepRow { get; set; }
            public bool IsUpdate { get; set; }
            public required List<ImportInfoDataError> ImportInfoDataErrors { get; set; }
            public required DataRow OriginalDataRow { get; set; }
        }
    }
}
