/*
 * Returns a single IdConfigProjection int, which reads 0 when not set.
 */
namespace CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan
{
    public class GenerateProjectionResponse  
    {
        public int IdConfigProjection { get; set; }
    }
}
