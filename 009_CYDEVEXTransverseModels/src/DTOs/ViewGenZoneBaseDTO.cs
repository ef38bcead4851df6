/*
 * Holds a zone row that refers to another zone through IdZone, with that zone's code and name
 * under a GenZoneParent prefix. Level and IdZone are non-nullable and read 0 when unset, while
 * TimeDisplacement is a nullable double.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenZoneBaseDTO
    {
        public int Id { get; set; }
        public string ZoneCode { get; set; }
        public double? TimeDisplacement { get; set; }
        public int Level { get; set; }
        public int IdZone { get; set; }
        public string GenZoneParentZoneCode { get; set; }
        public string CodeExternal { get; set; }
        public string Cmm { get; set; }
        public string Zone { get; set; } = null;
        public string GenZoneParentZone { get; set; } = null;
    }
}
