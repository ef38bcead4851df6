/*
 * Input carries attribute definitions, their options and existing data objects. Output returns a
 * list of the same AllDataObject type, so the result can feed later steps.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;

namespace CYDEVEX.CustomData.Models.Form
{
    public class GetAttributeObjectValues
    {
        public class Input
        {
            public required List<AttributeGBIFR> Attributes { get; set; }
            public required List<EquOptionAttributeObject> OptionsAttribute { get; set; }
            public required List<AllDataObject> DataObjects { get; set; }
        }

        public class Output
        {
            public required List<AllDataObject> DataObjects { get; set; }
        }
    }
}
