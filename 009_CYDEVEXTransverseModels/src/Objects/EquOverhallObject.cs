/*
 * Holds one record's values in public auto-properties with no validation or computed members; the
 * empty constructor leaves every member at its C# default.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquOverhallObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OverhallCode { get; set; }
        /// <summary>
        /// Horometer is a plain double (0.0 when unset), and DateDd is a non-nullable DateTime that
        /// reads 0001-01-01 00:00:00 until assigned.
        /// </summary>
        public double Horometer { get; set; }
        public DateTime DateDd { get; set; }
        public int IdEquipment { get; set; }
        public int IdDocumentWorkorder { get; set; }
        public string Cmm { get; set; }

        public string Overhall { get; set; } = null;
        public EquOverhallObject()
        {

        }
    }
}
