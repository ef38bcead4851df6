/*
 * Holds a preference row with its user's name, code and identification and its functionality's
 * name and code, as settable properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public partial class ViewSegPreferenceBaseDTO
    {
        public int Id { get; set; }
        public string Preference { get; set; } = null;
        public string PreferenceCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUser { get; set; } = null;
        public string SegUserUserCode { get; set; }
        /// <summary>
        /// SegUserIdentification is a plain string that stays null until assigned.
        /// </summary>
        public string SegUserIdentification { get; set; }
        public int IdFunctionality { get; set; }
        public string GuiFunctionalityFunctionality { get; set; } = null;
        public string GuiFunctionalityFunctionalityCode { get; set; }
        public string Cmm { get; set; }
    }
}
