/*
 * Links a work to an equipment item, carrying AverageExpected and the codes, names and serial of
 * both sides under the DisWork and EquEquipment prefixes.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisWorkEquipmentBaseDTO
{

    public int Id { get; set; }

    public int IdWork { get; set; }

    public string? DisWorkWorkCode { get; set; }

    public int IdEquipment { get; set; }

    public string? EquEquipmentEquipmentCode { get; set; }

    /// <summary>
    /// Plain double that reads 0 when unset, so zero and missing cannot be told apart.
    /// </summary>
    public double AverageExpected { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string WorkEquipment { get; set; } = null;

    public string DisWorkWork { get; set; } = null;

    public string EquEquipmentEquipment { get; set; } = null;

    public string EquEquipmentEquipmentSerial { get; set; } = null;
    #nullable restore

}
