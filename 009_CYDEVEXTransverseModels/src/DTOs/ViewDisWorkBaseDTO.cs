/*
 * Work row with its branch's code and name flattened in under the TerBranch prefix, as plain
 * auto-properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisWorkBaseDTO
{

    public int Id { get; set; }

    public string? WorkCode { get; set; }

    public DateTime DateInitialDd { get; set; }

    /// <summary>
    /// Nullable, unlike DateInitialDd, so a missing end date reads null instead of
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? DateFinalDd { get; set; }

    public int IdBranch { get; set; }

    public string? TerBranchBranchCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string Work { get; set; } = null;

    public string TerBranchBranch { get; set; } = null;
    #nullable restore

}
