/*
 * Response carrying one form as a tree. A form holds its own sections of field definitions plus a
 * SubForms list of the same form type, so subforms can nest to any depth. Sections carry an
 * optional name and order, and fields carry type, code, validation data (required flag, default,
 * regular expression, size) and the ids of their child and parent fields.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetObjectFormAndSubFormsByIdResponse
    {
        public required FormGOFASFBIR Form { get; set; }
    }

    public class FormGOFASFBIR
    {
        public int IdForm { get; set; }
        public required string Form { get; set; }
        public required List<SectionGOFASFBIR> Sections { get; set; }
        /// <summary>
        /// Recursive list of the same type: each subform has its own Sections and SubForms, and an
        /// empty list ends that branch.
        /// </summary>
        public required List<FormGOFASFBIR> SubForms { get; set; }

    }

    public class SectionGOFASFBIR
    {
        public string? Name { get; set; }
        public required List<FieldGOFASFBIR> Fields { get; set; }
        public int? Order { get; set; }
    }

    public class FieldGOFASFBIR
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
        public List<int>? Children { get; set; }
        public List<int>? Parents { get; set; }
    }
}
