/*
 * Holds one zone row as plain auto-properties. The GenZoneParent-prefixed members repeat the
 * zone's own fields for a second, related zone, so both zones sit in one flat object.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenZoneDTO
    {
        // Properties
        public int Id { get; set; }
        public string? ZoneCode { get; set; }
        public string? Zone { get; set; }
        /// <summary>
        /// Nullable, unlike Level and IdZone, which read 0 when unset.
        /// </summary>
        public double? TimeDisplacement { get; set; }
        public int Level { get; set; }
        public int IdZone { get; set; }
        public string? GenZoneParentZoneCode { get; set; }
        public string? GenZoneParentZone { get; set; }
        public double? GenZoneParentTimeDisplacement { get; set; }
        public int GenZoneParentLevel { get; set; }
        public int GenZoneParentIdZone { get; set; }
        public string? GenZoneParentCodeExternal { get; set; }
        public string? GenZoneParentCmm { get; set; }
        public string? CodeExternal { get; set; }
        public string? Cmm { get; set; }
    }
}
