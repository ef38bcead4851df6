/*
 * Holds one flattened record as plain auto-implemented properties, with no logic. The EquEquipment
 * fields sit beside IdEquipment, but the class does not check that they match it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewEquCycleHorometerBaseObject
    {
        /// <summary>
        /// Variables
        /// </summary>
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string CycleHorometerCode { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        /// <summary>
        /// HorometerInitial and HorometerFinal are stored as given, with no check that Final is at
        /// least Initial, and no difference is kept. With 1200.5 and 1350 set, the 149.5 between
        /// them exists only if a caller subtracts.
        /// </summary>
        public double HorometerInitial { get; set; }
        public double HorometerFinal { get; set; }
        /// <summary>
        /// AffectProjection, RepairMajor and RestartHorometer are plain bools that default to false
        /// and do not change the readings above.
        /// </summary>
        public bool AffectProjection { get; set; }
        public bool RepairMajor { get; set; }
        public bool RestartHorometer { get; set; }
        /// <summary>
        /// Ncycle is a plain int that reads 0 until set, and it is not derived from any other
        /// property.
        /// </summary>
        public int Ncycle { get; set; }
        public string Cmm { get; set; }
        // Property agregated Y its getters and setters
        public string CycleHorometer { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string Multicompany { get; set; } = null;

    }
}
