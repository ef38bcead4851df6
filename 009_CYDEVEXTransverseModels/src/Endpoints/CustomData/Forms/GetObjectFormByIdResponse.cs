/*
 * Response describing one form as its name plus sections of field definitions, with the same field
 * data as the other form responses. Unlike the catalog-equipment response, it carries no IdForm.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetObjectFormByIdResponse
    {
        public required string Form { get; set; }
        public required List<SectionGOFBIR> Sections { get; set; }
    }

    public class SectionGOFBIR
    {
        public string? Name { get; set; }
        public required List<FieldsGOFBIR> Fields { get; set; }
        /// <summary>
        /// Nullable; a section without an Order has no position given.
        /// </summary>
        public int? Order { get; set; }
    }

    public class FieldsGOFBIR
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
        /// Children and Parents list related field ids; either may be null.
        /// </summary>
        public List<int>? Children { get; set; }
        public List<int>? Parents { get; set; }
    }
}
