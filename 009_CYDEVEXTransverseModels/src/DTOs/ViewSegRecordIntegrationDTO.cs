/*
 * Describes an integration record at two widths. The narrow class keeps the message, response,
 * response code, retry count, and the integration point's code and display string. The wide one
 * adds the point's own settings under SynPointIntegration. Neither class inherits from the other,
 * so each shared property is copied by name.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_RecordIntegration
/// </summary>
public class ViewSegRecordIntegrationBaseDTO
{
    public int Id { get; set; }

    public string RecordIntegrationCode { get; set; }

    public string Message { get; set; }

    public string Response { get; set; }

    public string CodeResponse { get; set; }

    /// <summary>
    /// Nullable, so a record may refer to no object; IdPointIntegration below is a plain int and
    /// reads 0 when unset.
    /// </summary>
    public int? IdObject { get; set; }

    public int IdPointIntegration { get; set; }

    public string SynPointIntegrationPointIntegrationCode { get; set; }

    /// <summary>
    /// Nullable count; code comparing it with SynPointIntegrationAmountRetries must handle null on
    /// either side, since a lifted comparison such as 2 &lt; null yields false.
    /// </summary>
    public int? NumberRetry { get; set; }

    public string Cmm { get; set; }

    public string RecordIntegration { get; set; } = default!;

    public string SynPointIntegrationPointIntegration { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_RecordIntegration
/// </summary>
public class ViewSegRecordIntegrationDTO
{
    public int Id { get; set; }

    public string RecordIntegrationCode { get; set; }

    public string Message { get; set; }

    public string Response { get; set; }

    public string CodeResponse { get; set; }

    public int? IdObject { get; set; }

    public int IdPointIntegration { get; set; }

    public string SynPointIntegrationPointIntegrationCode { get; set; }

    public string SynPointIntegrationTableLocal { get; set; }

    public string SynPointIntegrationCondition { get; set; }

    public string SynPointIntegrationUrlConsume { get; set; }

    public int? SynPointIntegrationIdPointIntegration { get; set; }

    public int? SynPointIntegrationIdSystemIntegrate { get; set; }

    public string SynPointIntegrationMethod { get; set; }

    public int? SynPointIntegrationAmountRetries { get; set; }

    public int? SynPointIntegrationIntervalRetries { get; set; }

    /// <summary>
    /// A single string rather than a collection, so no parsing into separate codes happens in this
    /// class.
    /// </summary>
    public string SynPointIntegrationCodesRetries { get; set; }

    public string SynPointIntegrationCmm { get; set; }

    public int? NumberRetry { get; set; }

    public string Cmm { get; set; }

    public string RecordIntegration { get; set; } = default!;

    public string SynPointIntegrationPointIntegration { get; set; } = default!;

}
