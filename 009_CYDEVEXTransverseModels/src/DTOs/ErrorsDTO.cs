/*
 * Five string fields describing an error; unlike the other DTOs here it has no Id or Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ErrorsDTO
{
    public string Error { get; set; }
    public string ErrorCode { get; set; }
    public string Followup { get; set; }
    public string Version { get; set; }
    public string Client { get; set; }
}
