/*
 * Response describing an equipment's components and the forms used to capture their data.
 * Components is a flat list in which each entry may name a form through the nullable IdForm, and
 * Forms lists form definitions split into ordered sections of fields. Each field definition
 * carries its type, code, required flag, default value, regular expression, size, order, attribute
 * and child flags, an optional resource id, and lists of child and parent field ids. Components
 * and Forms are both required, so every object initializer must set them.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetObjectComponentFormByIdEquipmentResponse
    {
        public required List<ComponentGOCFBIER> Components { get; set; }
        public required List<FormGOCFBIER> Forms { get; set; }
    }

    public class ComponentGOCFBIER
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
        /// <summary>
        /// Nullable, so a component can come back without any form id.
        /// </summary>
        public int? IdForm { get; set; }
    }

    public class FormGOCFBIER
    {
        public int IdForm { get; set; }
        public required string Form { get; set; }
        public required List<SectionGOCFBIER> Sections { get; set; }
    }

    public class SectionGOCFBIER
    {
        public string? Name { get; set; }
        public required List<FieldsGOFBIMER> Fields { get; set; }
        public int? Order { get; set; }
    }

    public class FieldsGOCFBIER
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Type { get; set; }
        public string? Code { get; set; }
        public bool IsRequired { get; set; }
        public string? Default { get; set; }
        public string? RegularExpression { get; set; }
        public int? Size { get; set; }
        public int? Order { get; set; }
        public bool IsAttribute { get; set; }
        public bool IsChild { get; set; }
        public int? IdResource { get; set; }
        /// <summary>
        /// Children and Parents hold related field ids as plain integers, and either list may be
        /// null.
        /// </summary>
        public List<int>? Children { get; set; }
        public List<int>? Parents { get; set; }
    }
}
