/*
 * Table rows as a JSON array together with table metadata; Table is not required, so object
 * initializers may omit it.
 */
using System.Text.Json.Nodes;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Table
{
    public class GetDataTable
    {
        public class Output
        {
            public required JsonArray DataList { get; set; }
            public GetTable.Output Table { get; set; }
        }
    }
}
