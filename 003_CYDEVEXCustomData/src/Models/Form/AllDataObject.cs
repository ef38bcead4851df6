/*
 * An object's integer id with its list of per-header values.
 */
namespace CYDEVEX.CustomData.Models.Form
{
    public class AllDataObject
    {
        public required int Id { get; set; }
        public required List<ValueDataObject> Values { get; set; }
    }
}
