
/*
 * Response listing the objects of one form with their values, shaped like a table: Headers gives
 * the columns by Id, Name and Order, and each object holds one ValuesGAOFBIWVR entry per cell,
 * tied to its column through IdHeader.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetAllObjectsFormByIdWithValuesResponse
    {
        public required List<HeaderGAOFBIWVR> Headers { get; set; }
        public required List<ObjectGAOFBIWVR> Objects { get; set; }
    }

    public class HeaderGAOFBIWVR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public int Order { get; set; }
    }

    public class ObjectGAOFBIWVR
    {
        public required int Id { get; set; }
        public required List<ValuesGAOFBIWVR> Values { get; set; }
    }

    public class ValuesGAOFBIWVR
    {
        public int IdHeader { get; set; }
        public required string Value { get; set; }
        public required string Type { get; set; }
        /// <summary>
        /// Nullable list next to the single required Value string, so a cell can also carry several
        /// strings.
        /// </summary>
        public List<string>? Values { get; set; }
        public int Order { get; set; }
    }
}
