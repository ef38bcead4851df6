/*
 * Holds a header record with many fields. It has the shared identity fields, a code, optional
 * monetary totals, a required start date and optional end date, optional text, and ten integer
 * references. All are plain settable properties with no validation.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntContractObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ContractCode { get; set; }
        /// <summary>
        /// Both amounts are decimal?, so null means unset and is distinct from 0m.
        /// </summary>
        public decimal? TotalContract { get; set; }
        public decimal? Budget { get; set; }
        /// <summary>
        /// DateStartDd is a value type and defaults to DateTime.MinValue. DateEndDd is nullable, so
        /// the end can be absent, and no ordering between the two is enforced.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime? DateEndDd { get; set; }
        /// <summary>
        /// It is nullable and not tied to either date by anything in this class.
        /// </summary>
        public int? DaysCompliance { get; set; }
        public string? Conditions { get; set; }
        public int IdPeriodContract { get; set; }
        public int IdThird { get; set; }
        public int IdTypeService { get; set; }
        public int IdTypeContract { get; set; }
        public int IdThirdService { get; set; }
        public int IdSubtypeDocument { get; set; }
        public int IdDepartmentRequest { get; set; }
        /// <summary>
        /// Each of these integer references reads 0 when not assigned, since none is nullable.
        /// </summary>
        public int IdUserCoordinator { get; set; }
        public int IdDocumentRental { get; set; }
        public int IdStateTypeDocumentInitial { get; set; }
        public int IdSubtypeDocumentRequest { get; set; }
        public string? Cmm { get; set; }
        /// <summary>
        /// Contract and Number both start null and are independent of ContractCode.
        /// </summary>
        public string? Contract { get; set; } = null;
        public string? Number { get; set; } = null;
    }
}
