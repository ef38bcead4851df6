/*
 * Request naming one form by IdForm and the object ids whose values are wanted.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetMainValuesRequest
    {
        public int IdForm { get; set; }
        public required List<int> IdObjects { get; set; }
    }
}
