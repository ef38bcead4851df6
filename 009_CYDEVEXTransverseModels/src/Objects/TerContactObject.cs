/*
 * Mutable contact record with the same audit block as the other Ter objects, text fields for
 * phone, fax, email and address, and integer links to IdThird and IdUser; it only holds values and
 * validates nothing.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerContactObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ContactCode { get; set; }
        public string Contact { get; set; } = null;
        public string Phone { get; set; } = null;
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string PhoneMobile { get; set; }
        public int IdThird { get; set; }
        public int IdUser { get; set; }
        public string Jobtitle { get; set; }
        public string CodeAccess { get; set; }
        /// <summary>
        /// This and the two TerJobtitleContact user ids are int?, so null means unset, whereas
        /// IdThird and IdUser read 0 when never assigned.
        /// </summary>
        public int? IdJobtitleContact { get; set; }
        public bool AccessAlive { get; set; }
        public int? TerJobtitleContactIdUserModifier { get; set; }
        public int? TerJobtitleContactIdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
