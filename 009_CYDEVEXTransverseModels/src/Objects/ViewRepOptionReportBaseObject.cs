/*
 * Holds one option-report row, its report id and code and a Default flag, as auto-properties with
 * no methods; ViewRepOptionReportObject repeats these and adds RepReport fields without sharing a
 * base type.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepOptionReportBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OptionReportCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        /// <summary>
        /// Defaults to false; nothing here limits how many options of one report are marked
        /// Default.
        /// </summary>
        public bool Default { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string OptionReport { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
