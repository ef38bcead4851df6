/*
 * Holds a flat set of auto-properties with no behaviour, containing every property of
 * ViewCntContractZoneBaseObject plus longer groups prefixed CntContract and GenZone. The two
 * classes are unrelated types, so moving data between them means copying each shared property by
 * name, and the extra groups here keep their defaults unless set. No property checks that
 * IdContract or IdZone matches the values in its prefixed group.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntContractZoneObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Non-nullable, so an unset price reads as 0 and cannot be told apart from a real zero
        /// price.
        /// </summary>
        public decimal PriceVisit { get; set; }
        public decimal PriceService { get; set; }
        public int IdContract { get; set; }
        public string CntContractContractCode { get; set; }
        public decimal? CntContractTotalContract { get; set; }
        public decimal? CntContractBudget { get; set; }
        public DateTime CntContractDateStartDd { get; set; }
        public DateTime? CntContractDateEndDd { get; set; }
        public int? CntContractDaysCompliance { get; set; }
        public string CntContractConditions { get; set; }
        public int CntContractIdPeriodContract { get; set; }
        public int CntContractIdThird { get; set; }
        public int CntContractIdTypeService { get; set; }
        public int CntContractIdTypeContract { get; set; }
        public int CntContractIdThirdService { get; set; }
        public int CntContractIdSubtypeDocument { get; set; }
        public int CntContractIdDepartmentRequest { get; set; }
        public int CntContractIdUserCoordinator { get; set; }
        public int CntContractIdDocumentRental { get; set; }
        public int CntContractIdStateTypeDocumentInitial { get; set; }
        public int CntContractIdSubtypeDocumentRequest { get; set; }
        public string CntContractCmm { get; set; }
        public int IdZone { get; set; }
        public string GenZoneZoneCode { get; set; }
        /// <summary>
        /// The only nullable double in this class; it stays null when absent, unlike GenZoneLevel
        /// and GenZoneIdZone, which read as 0 when unset.
        /// </summary>
        public double? GenZoneTimeDisplacement { get; set; }
        public int GenZoneLevel { get; set; }
        public int GenZoneIdZone { get; set; }
        public string GenZoneCodeExternal { get; set; }
        public string GenZoneCmm { get; set; }
        public string Cmm { get; set; }
        public string ContractZone { get; set; } = null;

        public string CntContractContract { get; set; } = null;

        public string CntContractNumber { get; set; } = null;

        public string GenZoneZone { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
