/*
 * Input and output for mapping the attribute values of a form submission. The raw submission, the
 * form and its detail forms go in; attribute values, invalid-field details and signature insert
 * requests come out. MapObjectForm.Output carries this result beside MapMainObject's result.
 */
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;
using CYDEVEX.Transverse.Models.Endpoints.Sign.Signature;
using CYDEVEX.Transverse.Models.Error;
using CYDEVEX.Transverse.Models.Objects;
using System.Text.Json.Nodes;

namespace CYDEVEX.CustomData.Models.Form
{
    public class MapAttributes
    {
        public class Input
        {
            public required MapObjectForm.Input ObjectForm { get; set; }
            public required ViewGenFormObject Form { get; set; }
            public required List<ViewGenDetailFormObject> DetailForms { get; set; }
        }

        public class Output
        {
            public required List<TableResultAttributeObject> ValuesAttributes { get; set; }
            public required List<DetailInvalidFieldModel> InvalidFields { get; set; }
            public required List<InsertSignatureRequest> Signatures { get; set; }
        }
    }
}
