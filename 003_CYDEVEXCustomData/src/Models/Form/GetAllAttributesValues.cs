/*
 * Holds the two lists used for attribute handling: option attributes, fully qualified to the
 * Transverse type, and attribute results of type AttributeGBIFR.
 */
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;
using CYDEVEX.Transverse.Models.Objects;
using System.Text.Json.Nodes;

namespace CYDEVEX.CustomData.Models.Form
{
    public class GetAllAttributesValues
    {
        public class Output
        {
            public required List<CYDEVEX.Transverse.Models.Objects.EquOptionAttributeObject> OptionsAttribute { get; set; }
            public required List<AttributeGBIFR> Attributes { get; set; }
        }
    }
}
