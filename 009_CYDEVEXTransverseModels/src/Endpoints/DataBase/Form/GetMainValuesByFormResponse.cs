/*
 * Response holding a flat list of Id and string Value pairs for a form.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Form
{
    public class GetMainValuesByFormResponse
    {
        public required List<ValueGMVBIF> Values { get; set; }
    }

    public class ValueGMVBIF
    {
        public int Id { get; set; }
        public required string Value { get; set; }
    }
}
