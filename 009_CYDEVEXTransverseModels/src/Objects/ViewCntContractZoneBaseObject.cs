/*
 * Carries one flat record of auto-properties with no behaviour: audit fields, two non-nullable
 * decimal prices, IdContract and IdZone each paired with one code string, and several strings
 * initialised to null. ViewCntContractZoneObject repeats every property here with the same name
 * and type, but the two share no base type, so a change here does not reach that class.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntContractZoneBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public decimal PriceVisit { get; set; }
        public decimal PriceService { get; set; }
        public int IdContract { get; set; }
        public string CntContractContractCode { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        public string Cmm { get; set; }
        public string ContractZone { get; set; } = null;

        public string CntContractContract { get; set; } = null;

        public string CntContractNumber { get; set; } = null;

        public string GenZoneZone { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
