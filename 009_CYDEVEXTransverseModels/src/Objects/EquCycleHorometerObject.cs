/*
 * Holds one record's values in public read-write auto-properties with no logic, so callers create
 * it empty and set fields in any order; nothing checks that the values fit together.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquCycleHorometerObject
    {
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
        /// <summary>
        /// No code here compares HorometerInitial with HorometerFinal; both are double and read 0.0
        /// until set.
        /// </summary>
        public double HorometerInitial { get; set; }
        public double HorometerFinal { get; set; }
        public bool AffectProjection { get; set; }
        public bool RepairMajor { get; set; }
        public bool RestartHorometer { get; set; }
        public int Ncycle { get; set; }
        public string Cmm { get; set; }

        public string CycleHorometer { get; set; } = null;
        public EquCycleHorometerObject()
        {

        }
    }
}
