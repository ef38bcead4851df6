/*
 * Holds a contact: phone, fax, mobile, email and address, the IdThird and IdUser keys, a Jobtitle
 * string, CodeAccess, an AccessAlive flag and optional job title contact keys.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerContactDTO
    {
        public int Id { get; set; }
        public string ContactCode { get; set; } = null!;
        public string Contact { get; set; } = null!;
        public string Phone { get; set; } = null!;
        public string Fax { get; set; } = null!;
        public string Email { get; set; }
        public string Address { get; set; } = null!;
        public string PhoneMobile { get; set; } = null!;
        public int IdThird { get; set; }
        public int IdUser { get; set; }
        public string Jobtitle { get; set; }
        public string CodeAccess { get; set; }
        /// <summary>
        /// IdJobtitleContact and the two TerJobtitleContact user ids are int?, so each may be null.
        /// </summary>
        public int? IdJobtitleContact { get; set; }
        public bool AccessAlive { get; set; }
        public int? TerJobtitleContactIdUserModifier { get; set; }
        public int? TerJobtitleContactIdUserCreator { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
