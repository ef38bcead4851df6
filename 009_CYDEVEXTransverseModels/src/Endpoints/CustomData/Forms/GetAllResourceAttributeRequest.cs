namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;

/// <summary>
/// Structure the request to get a list of resources attributes by identifier and id form.
/// </summary>
public class GetAllResourceAttributeRequest
{
    /// <summary>
    /// List resource to be requested.
    /// </summary>
    public required List<int> Reosurces { get; set; }
}
