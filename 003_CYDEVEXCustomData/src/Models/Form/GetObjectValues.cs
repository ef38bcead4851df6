/*
 * Input and output for reading one JSON object into an AllDataObject, given the form's detail
 * forms, the main table and the foreign tables. GetPropertyObjectValue takes the same inputs for a
 * single detail form.
 */
using System.Text.Json;

using System.Text.Json.Nodes;
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Form
{
    public class GetObjectValues
    {
        public class Input
        {
            public required JsonElement JsonObject { get; set; }
            public required List<ViewGenDetailFormObject> DetailForms { get; set; }
            public required GetTable.Output MainTable { get; set; }
            public required List<GetTable.Output> TablesForeigners { get; set; }
        }

        public class Output
        {
            public required AllDataObject DataObject { get; set; }
        }
    }
}
