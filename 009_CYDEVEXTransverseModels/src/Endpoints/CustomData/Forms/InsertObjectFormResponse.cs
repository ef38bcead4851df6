/*
 * Returns the IdObject int, which reads 0 when not set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class InsertObjectFormResponse
    {
        public int IdObject { get; set; }
    }
}
