/*
 * Holds a list of table entries, each wrapping a TablesObject with EntityName and TablePascal
 * strings, all of which must be set when the object is created.
 */
using System.Collections.Generic;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Table
{
	public class GetTables
	{
		public class Output
		{
			public required List<TableOutput> Tables { get; set; }
		}

		public class TableOutput
		{
			public required TablesObject Table { get; set; }

			public required string EntityName { get; set; }

			public required string TablePascal { get; set; }
		}
	}
}
