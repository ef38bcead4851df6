/*
 * Pairs a work id with an equipment id as plain int properties, plus an expected average, with no
 * methods, object references or checks between them.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisWorkEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdWork { get; set; }
        public int IdEquipment { get; set; }
        /// <summary>
        /// A double, so fractional averages are kept; it reads 0 until set.
        /// </summary>
        public double AverageExpected { get; set; }
        public string WorkEquipment { get; set; } = null;
        public string Cmm { get; set; }
    }
}
