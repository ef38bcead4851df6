/*
 * Holds one record's own scalar columns as auto-properties, without the long prefixed runs of
 * related data. Many names match the DocDocumentRequest*-prefixed properties of the other DTO once
 * that prefix is removed, for example DocumentCode and Total. No code here converts between the
 * two classes.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDocDocumentRequestFullDTO
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string ReasonService { get; set; }
        public bool SolutionTelephone { get; set; }
        public int IdDepartmentRequest { get; set; }
        public int IdMediumRequest { get; set; }
        public int IdEquipment { get; set; }
        public int IdBranch { get; set; }
        public int IdZone { get; set; }
        public string Jobtitle { get; set; }
        public string Address { get; set; }
        public string Cmm { get; set; }
        public string DocumentCode { get; set; }
        public int DocumentNumber { get; set; }
        /// <summary>
        /// Money-like values are double, so recomputed totals need a tolerance when compared.
        /// DateTime properties are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public double Subtotal { get; set; }
        public double Discount { get; set; }
        public double Iva { get; set; }
        public double Total { get; set; }
        public double Cost { get; set; }
        public double Costeffectiveness { get; set; }
        public double Trm { get; set; }
        public DateTime DateDh { get; set; }
        public DateTime DateSuggestedDh { get; set; }
        public DateTime DateClosingDd { get; set; }
        public DateTime DateLimitDh { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdThirdClient { get; set; }
        public int IdDocument { get; set; }
        public int IdThirdSupplier { get; set; }
        public int IdPriorityDocument { get; set; }
        public int IdCurrency { get; set; }
        public int IdStateTypeDocument { get; set; }
        public int IdReasonstate { get; set; }
        public double SubtotalPlanned { get; set; }
        public double DiscountPlanned { get; set; }
        public double IvaPlanned { get; set; }
        public double TotalPlanned { get; set; }
        public double CostPlanned { get; set; }
        public int IdUserAssigned { get; set; }
        public int IdUserInUse { get; set; }

        /// <summary>
        /// These strings start null, the same default as the other strings here. Unlike the other
        /// DTO, nothing on this class carries JsonIgnore.
        /// </summary>
        public string DocumentRequest { get; set; } = null;
        public string Phone { get; set; } = null;
        public string Applicant { get; set; } = null;
        public string Prefix { get; set; } = null;
        public string Identifier { get; set; } = null;
    }
}
