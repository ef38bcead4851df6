/*
 * Plain auto-property record with Id, MethodDetectionCode, Cmm and a MethodDetection string that
 * stays null until assigned, with no behavior.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisMethodDetectionBaseDTO
{

    public int Id { get; set; }

    public string? MethodDetectionCode { get; set; }

    public string? Cmm { get; set; }

    #nullable disable
    public string MethodDetection { get; set; } = null;
    #nullable restore

}
