/*
 * Holds one branch entry as plain mutable properties: contact strings, service flags, and several
 * link ints. Strings declared with null! start null, ints start 0 and bools start false, and no
 * property is derived from another.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerBranchObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string BranchCode { get; set; } = null!;
        public string Branch { get; set; } = null!;
        public string Contact { get; set; } = null!;
        public string Fax { get; set; } = null!;
        public string Email { get; set; } = null!;
        public string Address { get; set; } = null!;
        /// <summary>
        /// ForSale, ForSupport and ForRental are independent bools, so any combination, including
        /// none, is allowed here.
        /// </summary>
        public bool ForSale { get; set; }
        public bool ForSupport { get; set; }
        public bool ForRental { get; set; }
        /// <summary>
        /// These link ints are non-nullable, so an unset link reads 0 rather than null.
        /// </summary>
        public int IdThird { get; set; }
        public int IdZone { get; set; }
        public int IdUserAdviser { get; set; }
        public int IdUserTechnical { get; set; }
        /// <summary>
        /// IdBranch is a separate int from Id; nothing here sets one from the other.
        /// </summary>
        public int IdBranch { get; set; }
        public string Phone { get; set; } = null!;
        public int IdStateThird { get; set; }
        public string Jobtitle { get; set; } = null!;
        public string Recursivecode { get; set; } = null!;
        public string? Cmm { get; set; }
    }
}
