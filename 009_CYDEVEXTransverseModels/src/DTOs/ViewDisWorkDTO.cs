/*
 * Work row with every branch column flattened in under the TerBranch prefix. It is a wider version
 * of ViewDisWorkBaseDTO, and no inheritance links the two.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisWorkDTO
{

    public int Id { get; set; }

    public string? WorkCode { get; set; }

    public DateTime DateInitialDd { get; set; }

    /// <summary>
    /// Nullable end date, so an unset value reads null rather than DateTime.MinValue.
    /// </summary>
    public DateTime? DateFinalDd { get; set; }

    public int IdBranch { get; set; }

    public string? TerBranchBranchCode { get; set; }

    public string? TerBranchContact { get; set; }

    public string? TerBranchFax { get; set; }

    public string? TerBranchEmail { get; set; }

    public string? TerBranchAddress { get; set; }

    public bool TerBranchForSale { get; set; }

    public bool TerBranchForSupport { get; set; }

    public bool TerBranchForRental { get; set; }

    public int TerBranchIdThird { get; set; }

    public int TerBranchIdZone { get; set; }

    public int TerBranchIdUserAdviser { get; set; }

    public int TerBranchIdUserTechnical { get; set; }

    /// <summary>
    /// TerBranchIdBranch and IdBranch are independent ints, and nothing here keeps them in step or
    /// treats 0 as absent.
    /// </summary>
    public int TerBranchIdBranch { get; set; }

    public int TerBranchIdStateThird { get; set; }

    public string? TerBranchRecursivecode { get; set; }

    public string? TerBranchCmm { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string Work { get; set; } = null;

    public string TerBranchBranch { get; set; } = null;

    /// <summary>
    /// Phone and job title sit in the oblivious block, unlike the TerBranch strings above, so the
    /// compiler gives no nullable warnings on them.
    /// </summary>
    public string TerBranchPhone { get; set; } = null;

    public string TerBranchJobtitle { get; set; } = null;
    #nullable restore

}
