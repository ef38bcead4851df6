/*
 * Holds one record's values in settable auto-properties with no logic, so values are stored
 * exactly as assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class EquLoanEquipmentObject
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
        /// DateReturnDd is DateTime? and stays null until set, while IdLoan and IdEquipment are
        /// plain ints that read 0 when unset.
        /// </summary>
        public DateTime? DateReturnDd { get; set; }
        public int IdLoan { get; set; }
        public int IdEquipment { get; set; }
        public string Cmm { get; set; }

        public string LoanEquipment { get; set; } = null;
        public EquLoanEquipmentObject()
        {

        }
    }
}
