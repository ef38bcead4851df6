/*
 * Input and output for mapping a form submission onto the main object: the values come back as a
 * JsonObject together with details of the fields that failed.
 */
using System.Text.Json.Nodes;
using CYDEVEX.Transverse.Models.Error;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Form
{
    public class MapMainObject
    {
        public class Input
        {
            public required MapObjectForm.Input ObjectForm { get; set; }
            public required List<ViewGenDetailFormObject> DetailForms { get; set; }
        }

        public class Output
        {
            public required JsonObject ValuesObject { get; set; }
            public required List<DetailInvalidFieldModel> InvalidFields { get; set; }
        }
    }
}
