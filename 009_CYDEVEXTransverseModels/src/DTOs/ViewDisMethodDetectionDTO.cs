/*
 * Same members as ViewDisMethodDetectionBaseDTO but no inheritance links them, so an edit to
 * either must be mirrored in the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewDisMethodDetectionDTO
{

    public int Id { get; set; }

    public string? MethodDetectionCode { get; set; }

    public string? Cmm { get; set; }
    
    #nullable disable
    public string MethodDetection { get; set; } = null;
    #nullable restore

}
