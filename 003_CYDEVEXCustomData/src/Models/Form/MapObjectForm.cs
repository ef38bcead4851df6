/*
 * Describes a submitted form and the results of mapping it. The output holds the main and parent
 * tables, the form and its detail forms, plus the main-object and attribute results shaped by
 * MapMainObject and MapAttributes.
 */
using CYDEVEX.CustomData.Models.Table;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Models.Form
{
    public class MapObjectForm
    {
        public class Input
        {
            public int IdForm { get; set; }
            public int? IdObject { get; set; }
            public required List<FieldsMOFI> Fields { get; set; }
        }

        public class Output
        {
            public required GetTable.Output MainTable { get; set; }
            public required GetTable.Output ParentTable { get; set; }
            public required ViewGenFormObject Form { get; set; }
            public required List<ViewGenDetailFormObject> DetailForms { get; set; }
            public required MapMainObject.Output MainObjectMapped { get; set; }
            public required MapAttributes.Output AttributesMapped { get; set; }
        }

        public class FieldsMOFI
        {
            public int Id { get; set; }
            /// <summary>
            /// Both value properties are optional: text goes in TextValue, and a list of integer
            /// selections goes in SelectedValue.
            /// </summary>
            public string? TextValue { get; set; }
            public List<int>? SelectedValue { get; set; }
        }
    }
}
