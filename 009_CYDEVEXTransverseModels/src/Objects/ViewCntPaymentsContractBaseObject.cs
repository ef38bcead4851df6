/*
 * Carries one flat record of auto-properties with no behaviour: audit fields,
 * PaymentsContractCode, a non-nullable date, a decimal Value, IdContract with one code string, and
 * strings initialised to null. ViewCntPaymentsContractObject declares all of these with the same
 * names and types, but it shares no base type with this class.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntPaymentsContractBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PaymentsContractCode { get; set; }
        public DateTime DateDd { get; set; }
        public decimal Value { get; set; }
        public int IdContract { get; set; }
        public string CntContractContractCode { get; set; }
        public string Cmm { get; set; }
        public string PaymentsContract { get; set; } = null;

        public string CntContractContract { get; set; } = null;

        public string CntContractNumber { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
