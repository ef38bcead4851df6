using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerContactEquipmentBase.
    /// </summary>	
    public class ViewTerContactEquipmentBaseDTO
    {
        /// <summary>
        /// Id
        /// </summary>		
        public int Id { get; set; }

        /// <summary>
        /// IdEquipment
        /// </summary>		
        public int IdEquipment { get; set; }

        /// <summary>
        /// EquEquipmentEquipment
        /// </summary>		
        public string EquEquipmentEquipment { get; set; } = null;

        /// <summary>
        /// EquEquipmentEquipmentCode
        /// </summary>		
        public string EquEquipmentEquipmentCode { get; set; }

        /// <summary>
        /// EquEquipmentEquipmentSerial
        /// </summary>		
        public string EquEquipmentEquipmentSerial { get; set; } = null;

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
        /// StateContact
        /// </summary>		
        public bool StateContact { get; set; }

        /// <summary>
        /// IdContact
        /// </summary>		
        public int IdContact { get; set; }

        /// <summary>
        /// TerContactContact
        /// </summary>		
        public string TerContactContact { get; set; } = null;

        /// <summary>
        /// TerContactContactCode
        /// </summary>		
        public string TerContactContactCode { get; set; }

        /// <summary>
        /// ContactEquipment
        /// </summary>		
        public string ContactEquipment { get; set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
