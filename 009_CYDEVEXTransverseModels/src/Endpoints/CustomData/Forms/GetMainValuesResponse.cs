/*
 * Response holding a flat list of entries, each pairing an integer Id with one string Value.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetMainValuesResponse
    {
        public required List<ValueGMVR> Values { get; set; }
    }

    public class ValueGMVR
    {
        public int Id { get; set; }
        public required string Value { get; set; }
    }
}
