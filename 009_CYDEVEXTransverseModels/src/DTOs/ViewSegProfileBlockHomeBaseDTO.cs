/*
 * Holds one row linking a profile to a home block. It carries both ids and the name and code of
 * each side as flat properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewSegProfileBlockHomeBaseDTO
    {
        public int Id { get; set; }
        public string ProfileBlockHome { get; set; } = null;
        public int IdProfile { get; set; }
        public string SegProfileProfile { get; set; } = null;
        public string SegProfileProfileCode { get; set; }
        public int IdBlockHome { get; set; }
        public string GuiBlockHomeBlockHome { get; set; } = null;
        public string GuiBlockHomeBlockHomeCode { get; set; }
        public string Cmm { get; set; }
    }
}
