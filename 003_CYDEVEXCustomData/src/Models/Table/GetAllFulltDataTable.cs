/*
 * Pairs a JSON array of data rows with a GetTable.Output; only DataList must be set when the
 * object is created.
 */
using System.Text.Json.Nodes;

namespace CYDEVEX.CustomData.Models.Table
{
	public class GetAllFulltDataTable
	{
		public class Output
		{
			public required JsonArray DataList { get; set; }
			public GetTable.Output Table { get; set; }
		}
	}
}
