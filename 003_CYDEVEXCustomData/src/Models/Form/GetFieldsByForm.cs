/*
 * Output shape describing a form's fields: the form object plus sections, each with an optional
 * name and order and its list of fields.
 */
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;

namespace CYDEVEX.CustomData.Models.Form
{
    public class GetFieldsByForm
    {
        public class Output
        {
            public required GenFormObject Form { get; set; }
            public required List<Section> Sections { get; set; }
        }

        public class Section
        {
            public string? Name { get; set; }
            public required List<Field> Fields { get; set; }
            public int? Order { get; set; }
        }

        /// <summary>
        /// One field's definition: identity, required flag, type, default, regular expression, size
        /// and order, whether it is an attribute or a child, an optional resource id, and optional
        /// integer lists named Children and Parents.
        /// </summary>
        public class Field
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string? Code { get; set; }
            public bool IsRequired { get; set; }
            public string Type { get; set; }
            public string? Default { get; set; }
            public string? RegularExpression { get; set; }
            public int? Size { get; set; }
            public int? Order { get; set; }
            public bool IsAttribute { get; set; }
            public bool IsChild { get; set; }
            public int? IdResource { get; set; }
            public List<int>? Children { get; set; }
            public List<int>? Parents { get; set; }
        }
    }
}
