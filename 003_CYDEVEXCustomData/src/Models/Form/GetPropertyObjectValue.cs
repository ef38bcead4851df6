/*
 * Single-property counterpart of GetObjectValues: one JSON element, one detail form, the main
 * table and the foreign tables go in, and one ValueDataObject comes out, the same type held in
 * AllDataObject.Values.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Form
{
    public class GetPropertyObjectValue
    {
        public class Input
        {
            public required JsonElement JsonObject { get; set; }
            public required ViewGenDetailFormObject DetailForm { get; set; }
            public required GetTable.Output MainTable { get; set; }
            public required List<GetTable.Output> TablesForeign { get; set; }
        }

        public class Output
        {
            public required ValueDataObject ValueDataObject { get; set; }
        }
    }
}
