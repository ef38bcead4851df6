namespace CYDEVEX.Transverse.Models.DTOs;

/// <summary>
/// DTO base para la vista vw_Seg_Session
/// </summary>
public class ViewSegSessionBaseDTO
{
    public int Id { get; set; }

    public string Session { get; set; }

    public string SessionCode { get; set; }

    public string Cmm { get; set; }

}

/// <summary>
/// DTO para la vista vw_Seg_Session
/// </summary>
public class ViewSegSessionDTO
{
    public int Id { get; set; }

    public string Session { get; set; }

    public string SessionCode { get; set; }

    public string Cmm { get; set; }

}
