/*
 * Returns resources, each an Id with a Name and Code that any initializer must set.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetResourceByCmmResponse
    {
        public required List<ResourceGRBCR> Resources { get; set; }
    }
    public class ResourceGRBCR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
    }
}
