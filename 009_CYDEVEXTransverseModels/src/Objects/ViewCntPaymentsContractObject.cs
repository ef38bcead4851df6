/*
 * Holds a flat record of auto-properties with no behaviour: every property of
 * ViewCntPaymentsContractBaseObject plus a group prefixed CntContract placed after IdContract. The
 * two classes are unrelated types, so converting between them means copying shared properties one
 * by one, and the extra group keeps its defaults unless set. Nothing checks that IdContract
 * matches the values in that group.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntPaymentsContractObject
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
        /// <summary>
        /// Non-nullable decimal, so an unset payment reads as 0, while the contract totals below
        /// are nullable and stay null when absent.
        /// </summary>
        public decimal Value { get; set; }
        public int IdContract { get; set; }
        public string CntContractContractCode { get; set; }
        public decimal? CntContractTotalContract { get; set; }
        public decimal? CntContractBudget { get; set; }
        public DateTime CntContractDateStartDd { get; set; }
        /// <summary>
        /// The end date is nullable but the start date above is not, so an unset start holds
        /// DateTime.MinValue rather than null.
        /// </summary>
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
        public string Cmm { get; set; }
        public string PaymentsContract { get; set; } = null;

        public string CntContractContract { get; set; } = null;

        public string CntContractNumber { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
