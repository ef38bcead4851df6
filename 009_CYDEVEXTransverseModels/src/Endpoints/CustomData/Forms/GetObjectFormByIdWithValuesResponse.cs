/*
 * Returns a form with its sections and each field's definition and current value. A field carries
 * its Type, a required flag, a default, a regular expression, a Size, an Order and an optional
 * resource id. Its value comes as a TextValue and a SelectedValue id list.
 */
using System;
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetObjectFormByIdWithValuesResponse
    {
        public required string Form { get; set; }
        public required List<SectionGOFBIWVR> Sections { get; set; }
    }
    public class SectionGOFBIWVR
    {
        public required List<FieldsGOFBIWVR> Fields { get; set; }
        public string  Name { get; set; }
        public int? Order { get; set; }
    }
    public class FieldsGOFBIWVR
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Type { get; set; }
        public bool IsRequired { get; set; }
        public string Default { get; set; }
        public string RegularExpression { get; set; }
        public int? Size { get; set; }
        public int? Order { get; set; }
        public bool IsAttribute { get; set; }
        public bool  IsChild { get; set; }
        public int? IdResource { get; set; }
        public string TextValue { get; set; }
        public List<int> SelectedValue { get; set; }
        /// <summary>
        /// Children and Parents are lists of int ids. Like the other lists on this field, they stay
        /// null when not set.
        /// </summary>
        public List<int> Children { get; set; }
        public List<int> Parents { get; set; }
    }
}
