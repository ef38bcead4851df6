/*
 * Carries one record's values as settable auto-properties with no behavior; values are stored
 * exactly as assigned, and unset members keep C# defaults: 0 for numbers, false for bools, null
 * for strings and nullables.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquDetailRentalObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DetailRentalCode { get; set; }
        /// <summary>
        /// DateReturnDd, DateDispatchDd and DateStartBillDh are non-nullable, so an unset one reads
        /// DateTime.MinValue (0001-01-01 00:00:00) rather than null; among the dates only
        /// DateLastBillDh can hold no value.
        /// </summary>
        public DateTime DateReturnDd { get; set; }
        public decimal ValueHour { get; set; }
        public decimal ValueHourStandBy { get; set; }
        public decimal ValuePeriod { get; set; }
        public decimal ValuePenaltyfee { get; set; }
        public DateTime DateDispatchDd { get; set; }
        public int IdEquipment { get; set; }
        public int IdDocumentRental { get; set; }
        public int IdBranch { get; set; }
        public int IdThird { get; set; }
        public DateTime? DateLastBillDh { get; set; }
        public double? ValueMonth { get; set; }
        public DateTime DateStartBillDh { get; set; }
        /// <summary>
        /// These are two separate ints with no check between them, so an AmountRented greater than
        /// AmountRequested is stored as given.
        /// </summary>
        public int AmountRequested { get; set; }
        public int AmountRented { get; set; }
        public int IdCatalog { get; set; }
        public int? StateRental { get; set; }
        public bool IsSerialized { get; set; }
        public bool BlockDispatch { get; set; }
        public string Cmm { get; set; }

        public string DetailRental { get; set; } = null;
        public EquDetailRentalObject()
        {

        }
    }
}
