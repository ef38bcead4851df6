/*
 * Holds one contact as plain settable properties: its own columns, then IdThird, IdUser and
 * IdJobtitleContact, each with a few columns of the record it points to. There is no logic or base
 * type, and nothing keeps a key in step with the code and name strings beside it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerContactBaseObject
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
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string PhoneMobile { get; set; }
        public int IdThird { get; set; }
        public string TerThirdThirdCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public string Jobtitle { get; set; }
        public string CodeAccess { get; set; }
        /// <summary>
        /// Nullable, so null records a contact with no job-title link, whereas IdThird and IdUser
        /// fall back to 0 when unset.
        /// </summary>
        public int? IdJobtitleContact { get; set; }
        public string TerJobtitleContactJobtitleContactCode { get; set; }
        /// <summary>
        /// A plain bool, so it reads false when never set.
        /// </summary>
        public bool AccessAlive { get; set; }
        public int? TerJobtitleContactIdUserModifier { get; set; }
        public int? TerJobtitleContactIdUserCreator { get; set; }
        public string Cmm { get; set; }
        public string Contact { get; set; } = null;
        public string Phone { get; set; } = null;
        public string TerThirdThird { get; set; } = null;
        public string TerThirdThirdNit { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string TerJobtitleContactJobtitleContact { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
