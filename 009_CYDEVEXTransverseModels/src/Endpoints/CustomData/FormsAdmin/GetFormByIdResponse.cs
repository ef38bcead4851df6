/*
 * Returns one form's admin definition: its name, the destination table id and name, and field
 * definitions. Each field definition has a type, a required flag, a default, a regular expression,
 * an order and an optional resource id.
 */
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin
{
    public class GetFormByIdResponse
    {
        public required string Name { get; set; }
        public int IdTableDestination { get; set; }
        public required string NameTableDestination { get; set; }
        public required List<FieldsGFBIR> Fields { get; set; }
    }

    public class FieldsGFBIR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public string Type { get; set; }
        public bool IsRequired { get; set; }
        public string Default { get; set; }
        public string RegularExpression { get; set; }
        public int? Order { get; set; }
        public int? IdResource { get; set; }
        /// <summary>
        /// IdAttribute and IdColumn are non-nullable ints, so a field reads 0 for whichever one is
        /// not set.
        /// </summary>
        public int IdAttribute { get; set; }
        public int IdColumn { get; set; }
    }
}
