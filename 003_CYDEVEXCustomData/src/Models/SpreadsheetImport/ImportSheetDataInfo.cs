/*
 * Input and output for processing a worksheet's data against a template and table structure,
 * returning the rows left on hold and the sheet's import summary.
 */
using CYDEVEX.CustomData.Models.Table;
using System.Data;

namespace CYDEVEX.CustomData.Models.SpreadsheetImport
{
    public class ImportSheetDataInfo
    {
        public class Input
        {
            public required DataTable Worksheet { get; set; }
            public required DataTable Template { get; set; }
            public required DataWithStructure TableStructure { get; set; }
        }

        public class Output
        {
            public required DataTable WorksheetOnHold { get; set; }
            public required ImportInfoSheetDetail ImportInfoSheetDetail { get; set; }
        }
    }
}
