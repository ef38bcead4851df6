/*
 * Returns resources as Id, Name and Code entries, plus an ExistsMoreData flag that is false unless
 * set.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetResourceByIdResponse
    {
        public required List<ResourceGRBIR> Resources { get; set; }
        public bool ExistsMoreData { get; set; }
    }
    public class ResourceGRBIR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
