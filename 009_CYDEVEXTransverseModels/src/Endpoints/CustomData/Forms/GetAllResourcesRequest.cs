namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;

/// <summary>
/// Structure the request to get a list of resources with all its atributes.
/// </summary>
public class GetAllResourcesRequest
{
    /// <summary>
    /// List resource to be requested.
    /// </summary>
    public required List<ResourceRequestedGARR> Resources { get; set; }
}

/// <summary>
/// Structure of a resource request keyed with a id.
/// </summary>
public class ResourceRequestedGARR
{
    /// <summary>
    /// The identifier of the request.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// The parameters of the request.
    /// </summary>
    public required GetResourceByIdRequest Resource { get; set; }
}
