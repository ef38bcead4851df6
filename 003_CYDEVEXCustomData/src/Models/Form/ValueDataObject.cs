/*
 * One value within an AllDataObject, keyed by header id, with its text, type, optional value list
 * and order. FileTextValueModel pairs a comment with a code.
 */
namespace CYDEVEX.CustomData.Models.Form
{
    public class ValueDataObject
    {
        public int IdHeader { get; set; }
        public required string Value { get; set; }
        public required string Type { get; set; }
        public List<string>? Values { get; set; }
        public int Order { get; set; }
    }

    public class FileTextValueModel
    {
        public required string Comment { get; set; }
        public required string Code { get; set; }
    }
}
