/*
 * Holds one flat record of auto-properties with no behaviour: audit fields, a code, Cmm and two
 * strings initialised to null. ViewCntPeriodContractObject declares exactly the same properties,
 * but the two are separate types with no shared base.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntPeriodContractBaseObject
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
