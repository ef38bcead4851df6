namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;

/// <summary>
/// Structure of the request to get the inbox services.
/// </summary>
public class GetInboxServicesRequest
{
    /// <summary>
    /// Start date of the period.
    /// </summary>
    public DateOnly StartDate { get; set; }

    /// <summary>
    /// End date of the period.
    /// </summary>
    public DateOnly EndDate { get; set; }

    /// <summary>
    /// Whether to filter only the current user.
    /// </summary>
    public bool IsOnlyCurrentUser { get; set; }
}
