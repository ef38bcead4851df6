namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;

/// <summary>
/// Structure of the request to update cmm configuration
/// </summary>
public class UpdateCmmConfigurationRequest
{
    /// <summary>
    /// CMM column configuration
    /// </summary>
    public required string CmmConfiguration { get; set; }
}
