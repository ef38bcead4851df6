using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerContactBase.
    /// </summary>	
    public class ViewTerContactBaseDTO
    {
        /// <summary>
        /// Id
        /// </summary>		
        public int Id { get; set; }

        /// <summary>
        /// Contact
        /// </summary>		
        public string Contact { get; set; } = null;

        /// <summary>
        /// ContactCode
        /// </summary>		
        public string ContactCode { get; set; }

        /// <summary>
        /// Phone
        /// </summary>		
        public string Phone { get; set; } = null;

        /// <summary>
        /// Fax
        /// </summary>		
        public string Fax { get; set; }

        /// <summary>
        /// Email
        /// </summary>		
        public string Email { get; set; }

        /// <summary>
        /// Address
        /// </summary>		
        public string Address { get; set; }

        /// <summary>
        /// PhoneMobile
        /// </summary>		
        public string PhoneMobile { get; set; }

        /// <summary>
        /// IdThird
        /// </summary>		
        public int IdThird { get; set; }

        /// <summary>
        /// TerThirdThird
        /// </summary>		
        public string TerThirdThird { get; set; } = null;

        /// <summary>
        /// TerThirdThirdCode
        /// </summary>		
        public string TerThirdThirdCode { get; set; }

        /// <summary>
        /// TerThirdThirdNit
        /// </summary>		
        public string TerThirdThirdNit { get; set; } = null;

        /// <summary>
        /// IdUser
        /// </summary>		
        public int IdUser { get; set; }

        /// <summary>
        /// SegUserUser
        /// </summary>		
        public string SegUserUser { get; set; } = null;

        /// <summary>
        /// SegUserUserCode
        /// </summary>		
        public string SegUserUserCode { get; set; }

        /// <summary>
        /// SegUserIdentification
        /// </summary>		
        public string SegUserIdentification { get; set; }

        /// <summary>
        /// Jobtitle
        /// </summary>		
        public string Jobtitle { get; set; }

        /// <summary>
        /// CodeAccess
        /// </summary>		
        public string CodeAccess { get; set; }

        /// <summary>
        /// IdJobtitleContact
        /// </summary>		
        public int? IdJobtitleContact { get; set; }

        /// <summary>
        /// TerJobtitleContactJobtitleContact
        /// </summary>		
        public string TerJobtitleContactJobtitleContact { get; set; } = null;

        /// <summary>
        /// TerJobtitleContactJobtitleContactCode
        /// </summary>		
        public string TerJobtitleContactJobtitleContactCode { get; set; }

        /// <summary>
        /// AccessAlive
        /// </summary>		
        public bool AccessAlive { get; set; }

        /// <summary>
        /// TerJobtitleContactIdUserModifier
        /// </summary>		
        public int? TerJobtitleContactIdUserModifier { get; set; }

        /// <summary>
        /// TerJobtitleContactIdUserCreator
        /// </summary>		
        public int? TerJobtitleContactIdUserCreator { get; set; }

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
