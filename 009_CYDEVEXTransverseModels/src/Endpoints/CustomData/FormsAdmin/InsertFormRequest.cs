/*
 * Carries a new form: a Name, its IdTableDestination and the field definitions to create. Each
 * field must set Name and Type. Default and RegularExpression stay null when left out, and Order
 * is a plain int, unlike the nullable Order in GetFormByIdResponse.
 */
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin
{
    public class InsertFormRequest
    {
        public required string Name { get; set; }
        public int IdTableDestination { get; set;}
        public required List<FieldIFR> Fields { get; set; } = null;
    }

    public class FieldIFR
    {
        public required string Name { get; set; }
        public string Default { get; set; }
        public bool IsRequired { get; set; }
        public int Order { get; set; }
        public required string Type { get; set; }
        public string RegularExpression { get; set; }
        public int IdAttribute { get; set; }
        public int IdColumn { get; set; }
    }
}
