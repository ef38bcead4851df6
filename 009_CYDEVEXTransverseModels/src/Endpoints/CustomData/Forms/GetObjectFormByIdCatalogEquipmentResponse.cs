/*
 * Response describing the form for a catalog equipment: the form's id and name plus sections, each
 * holding an ordered list of field definitions. A field carries its type, code, required flag,
 * default, regular expression, size and order, flags for attribute and child fields, an optional
 * resource id, and the ids of its child and parent fields.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetObjectFormByIdCatalogEquipmentResponse
    {
        public int IdForm { get; set; }
        public required string Form { get; set; }
        public required List<SectionGOFBIMER> Sections { get; set; }
    }

    public class SectionGOFBIMER
    {
        public string? Name { get; set; }
        public required List<FieldsGOFBIMER> Fields { get; set; }
        /// <summary>
        /// Nullable, so a section can come back without any position.
        /// </summary>
        public int? Order { get; set; }
    }

    public class FieldsGOFBIMER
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
        /// Related field ids as plain integers; either list may be null.
        /// </summary>
        public List<int>? Children { get; set; }
        public List<int>? Parents { get; set; }
    }
}
