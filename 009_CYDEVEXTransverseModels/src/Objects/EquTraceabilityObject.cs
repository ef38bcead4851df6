/*
 * Holds one record's values in public read-write auto-properties, with an empty constructor and no
 * logic or validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquTraceabilityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TraceabilityCode { get; set; }
        /// <summary>
        /// Horometer is double? and stays null until set, so a missing reading differs from 0.0.
        /// </summary>
        public double? Horometer { get; set; }
        public DateTime DateDd { get; set; }
        /// <summary>
        /// IsSupport defaults to false.
        /// </summary>
        public bool IsSupport { get; set; }
        /// <summary>
        /// The thirteen int references from here to IdStateEquipment are non-nullable, so any left
        /// unset read 0 rather than null.
        /// </summary>
        public int IdEquipment { get; set; }
        public int IdEquipmentParent { get; set; }
        public int IdThird { get; set; }
        public int IdBranch { get; set; }
        public int IdDocumentRental { get; set; }
        public int IdLoan { get; set; }
        public int IdReportTechnical { get; set; }
        public int IdEvent { get; set; }
        public int IdDocument { get; set; }
        public int IdTypeTraceability { get; set; }
        public int IdCycleHorometer { get; set; }
        public int IdPosition { get; set; }
        public int IdStateEquipment { get; set; }
        public string Cmm { get; set; }

        public string Traceability { get; set; } = null;
        public EquTraceabilityObject()
        {

        }
    }
}
