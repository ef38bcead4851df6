/*
 * Input and output for importing one spreadsheet cell. Input gives a template column, all template
 * columns, the source row, the row being built, a keep-rows flag and foreign lookup data. Output
 * reports keep and validity flags and any error.
 */
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Models.Objects;
using System.Data;

namespace CYDEVEX.CustomData.Models.SpreadsheetImport
{
    public class ImportCellInfo
    {
        public class Input
        {
            public required DataColumn Column { get; set; }
            public required List<DataColumn> ColumnsTemplate { get; set; }
            public required DataRow OriginalDataRow { get; set; }
            public bool AllowKeepRows { get; set; }
            public required DataRow NewDataRow { get; set; }
            public required List<(DataWithStructure, ColumnsObject)> ForeignValues { get; set; }
        }

        public class Output
        {
            public bool KeepRow { get; set; }
            public bool IsValidRow { get; set; }
            public ImportInfoDataError? ImportInfoDataError { get; set; }
        }
    }
}
