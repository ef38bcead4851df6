/*
 * Describes one horometer cycle of an equipment: initial and final readings as double, three bool
 * flags and a cycle number Ncycle. The readings are only stored, never compared or turned into a
 * span.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class EquCycleHorometerDTO
{
    public int Id { get; set; }
    public string CycleHorometer { get; set; } = null;
    public string CycleHorometerCode { get; set; }
    public int IdEquipment { get; set; }
    public double HorometerInitial { get; set; }
    public double HorometerFinal { get; set; }
    public bool AffectProjection { get; set; }
    public bool RepairMajor { get; set; }
    public bool RestartHorometer { get; set; }
    public int Ncycle { get; set; }
    public string Cmm { get; set; }
}
