namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;

/// <summary>
/// Structure the response to get a list of resources with all its atributes.
/// </summary>
public class GetAllResourcesResponse
{
    /// <summary>
    /// The list of resources found.
    /// </summary>
    public required List<ResourceGARR> Resources { get; set; }
}

/// <summary>
/// Structure of a resource keyed with a id.
/// </summary>
public class ResourceGARR
{
    /// <summary>
    /// The identifier of the request.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// The resource with atributes.
    /// </summary>
    public required GetResourceByIdResponse Resources { get; set; }
}
