/*
 * Holds one record's values in settable auto-properties with no validation.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenBudgetCompanyObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BudgetCompanyCode { get; set; }
        /// <summary>
        /// Both dates are non-nullable and default to 0001-01-01; nothing here requires DateStartDd
        /// to come before DateEndDd.
        /// </summary>
        public DateTime DateStartDd { get; set; }
        public DateTime DateEndDd { get; set; }
        /// <summary>
        /// Value is decimal, which is exact for base-10 amounts: 0.1m + 0.2m is exactly 0.3m.
        /// </summary>
        public decimal Value { get; set; }
        public int IdCompany { get; set; }
        public string Cmm { get; set; }

        public string BudgetCompany { get; set; } = null;
        public GenBudgetCompanyObject()
        {

        }
    }
}
