/*
 * Response listing field entries, each pairing an Id with an IdValue integer and carrying nothing
 * else.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetForeignValuesByIdObjectAndIdFieldResponse
    {
        public required List<FieldGFVBIOAIFR> Fields { get; set; }
    }

    public class FieldGFVBIOAIFR
    {
        public int Id { get; set; }
        public int IdValue { get; set; }
    }
}
