/*
 * Carries one record's values as settable auto-properties with an empty constructor and no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquPayRentalObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string PayRentalCode { get; set; }
        /// <summary>
        /// ValueByCharge is decimal and reads 0 when unset, while ValueInvoiced is decimal? and
        /// reads null, so ValueByCharge - ValueInvoiced is null until ValueInvoiced is set.
        /// </summary>
        public decimal ValueByCharge { get; set; }
        public decimal? ValueInvoiced { get; set; }
        public string NumberBill { get; set; }
        /// <summary>
        /// DateExpectedPayDd cannot be null and defaults to 0001-01-01; DateBillDd can be null.
        /// </summary>
        public DateTime DateExpectedPayDd { get; set; }
        public DateTime? DateBillDd { get; set; }
        public int IdDocumentRental { get; set; }
        public string Cmm { get; set; }

        public string PayRental { get; set; } = null;
        public EquPayRentalObject()
        {

        }
    }
}
