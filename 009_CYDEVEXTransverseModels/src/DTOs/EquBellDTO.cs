/*
 * Holds a bell record with a detail text, a start and an end DateTime, an Alive flag, and links to
 * a third party and a maintenance routine catalog entry.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquBellDTO
{
    public int Id { get; set; }
    public string Bell { get; set; } = null;
    public string BellCode { get; set; }
    public string DetailBell { get; set; } = null;
    public DateTime DateStartDd { get; set; }
    public DateTime EndDateDd { get; set; }
    public bool Alive { get; set; }
    public int IdThird { get; set; }
    public int IdCatalogMaintenanceroutine { get; set; }
    public string Cmm { get; set; }
}
