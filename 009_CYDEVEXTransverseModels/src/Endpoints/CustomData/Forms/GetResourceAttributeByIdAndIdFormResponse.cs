/*
 * Returns resources with a Name, a Code and an Order, and each resource lists its children as
 * ChildrenGRABIAIFR entries.
 */
using System.Collections.Generic;

namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms
{
    public class GetResourceAttributeByIdAndIdFormResponse
    {
        public required List<ResourceGRABIAIFR> Resources { get; set; }
    }
    public class ResourceGRABIAIFR
    {
        public int Id { get; set; }
        public required string Name { get; set; }
        public required string Code { get; set; }
        public int Order { get; set; }
        public required List<ChildrenGRABIAIFR> Children { get; set; }
    }
    /// <summary>
    /// Each child carries only an Id, with no name or code.
    /// </summary>
    public class ChildrenGRABIAIFR
    {
        public int Id { get; set; }
    }
}
