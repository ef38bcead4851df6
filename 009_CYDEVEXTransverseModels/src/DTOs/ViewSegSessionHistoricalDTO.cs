namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_SessionHistorical
/// </summary>
public class ViewSegSessionHistoricalBaseDTO
{
    public int Id { get; set; }

    public string SessionCode { get; set; }

    public string Cmm { get; set; }

    public string Session { get; set; } = default!;

}

/// <summary>
/// DTO para la vista vw_Seg_SessionHistorical
/// </summary>
public class ViewSegSessionHistoricalDTO
{
    public int Id { get; set; }

    public string SessionCode { get; set; }

    public string Cmm { get; set; }

    public string Session { get; set; } = default!;

}
