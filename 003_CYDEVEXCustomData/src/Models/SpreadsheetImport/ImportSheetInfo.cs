/*
 * Input and output for sorting a worksheet's rows, given the template, the table structure and a
 * keep-rows flag. Output holds separate DataTables for rows to insert, to update and on hold, plus
 * per-row errors.
 */
using CYDEVEX.CustomData.Models.Table;
using System.Data;
using System.Text.Json.Nodes;


namespace CYDEVEX.CustomData.Models.SpreadsheetImport
{
    public class ImportSheetInfo
    {
        public class Input
        {
            public required DataTable Worksheet { get; set; }
            public required DataTable Template { get; set; }
            public bool AllowKeepRows { get; set; }
            public required DataWithStructure TableStructure { get; set; }
        }

        public class Output
        {
            public required DataTable WorksheetToInsert { get; set; }
            public required DataTable WorksheetToUpdate { get; set; }
            public required DataTable WorksheetOnHold { get; set; }
            public required List<ImportInfoRowError> ImportInfoRowErrors { get; set; }
        }
    }
}
