/*
 * Holds one flat record of auto-properties with no behaviour and matches
 * ViewCntPeriodContractBaseObject property for property. Because neither class derives from the
 * other, a property added to one does not appear in the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntPeriodContractObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PeriodContractCode { get; set; }
        public string Cmm { get; set; }
        public string PeriodContract { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
