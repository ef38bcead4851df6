namespace CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;

/// <summary>
/// Structure of the response get code by hash.
/// </summary>
public class GetCodeByHashResponse
{
    /// <summary>
    /// Hash of multiauth.
    /// </summary>
    public required string Hash { get; set; }

    /// <summary>
    /// Code of multiauth.
    /// </summary>
    public required string Code { get; set; }
}
