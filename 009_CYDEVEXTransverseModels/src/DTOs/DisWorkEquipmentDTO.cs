/*
 * Mutable data carrier with no logic or validation; nothing here checks that IdWork or IdEquipment
 * are nonzero.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DisWorkEquipmentDTO
    {
        public int Id { get; set; }
        public int IdWork { get; set; }
        public int IdEquipment { get; set; }
        public double AverageExpected { get; set; }
        public string? Cmm { get; set; }

        public string? WorkEquipment { get; set; } = null; // Extension

    }


}
