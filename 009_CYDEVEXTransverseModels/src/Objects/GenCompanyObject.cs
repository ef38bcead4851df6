/*
 * Holds one record's values in public read-write auto-properties; nothing is computed or checked.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenCompanyObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string CompanyCode { get; set; }
        /// <summary>
        /// CostAdministrativeMonth is decimal and reads 0m when unset.
        /// </summary>
        public decimal CostAdministrativeMonth { get; set; }
        public int IdCompany { get; set; }
        public string Cmm { get; set; }

        public string Company { get; set; } = null;
        /// <summary>
        /// Code is a separate string from CompanyCode; both start null and are set independently.
        /// </summary>
        public string Code { get; set; } = null;
        public GenCompanyObject()
        {

        }
    }
}
