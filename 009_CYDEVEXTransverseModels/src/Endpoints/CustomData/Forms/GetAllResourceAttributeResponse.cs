namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;

/// <summary>
/// Structure the response to get a list of resources attributes by identifier and id form.
/// </summary>
public class GetAllResourceAttributeResponse
{
    /// <summary>
    /// The list of resources found
    /// </summary>
    public required List<ResourceGARAR> Resources { get; set; }
}

/// <summary>
/// Structure of a resource keyed with a id.
/// </summary>
public class ResourceGARAR
{
    /// <summary>
    /// The identifier of the request.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// The resource with the atributes.
    /// </summary>
    public required GetResourceAttributeByIdAndIdFormResponse Resource { get; set; }
}
