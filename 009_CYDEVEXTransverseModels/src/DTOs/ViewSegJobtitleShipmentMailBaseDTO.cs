/*
 * Holds one row linking a job title to a shipment mail setting. It carries both ids and the name
 * and code of each side as flat properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewSegJobtitleShipmentMailBaseDTO
    {
        public int Id { get; set; }
        public string JobtitleShipmentMail { get; set; } = null;
        public int IdJobtitle { get; set; }
        public string SegJobtitleJobtitle { get; set; } = null;
        public string SegJobtitleJobtitleCode { get; set; }
        public int IdShipmentMail { get; set; }
        public string GenShipmentMailShipmentMail { get; set; } = null;
        public string GenShipmentMailShipmentMailCode { get; set; }
        public string Cmm { get; set; }
    }
}
