namespace CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;

/// <summary>
/// Structure of the request to update the column cmm configuration of a form.
/// </summary>
public class UpdateCmmConfigurationRequest
{
    /// <summary>
    /// List columns to be altered.
    /// </summary>
    public required List<ColumnUCCR> Columns { get; set; }
}

/// <summary>
/// Request to alter a column configuration.
/// </summary>
public class ColumnUCCR
{
    /// <summary>
    /// The column identifier.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// The order of the column.
    /// </summary>
    public int Order { get; set; }
}
