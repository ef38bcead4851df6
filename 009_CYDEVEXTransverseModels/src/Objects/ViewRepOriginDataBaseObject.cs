/*
 * Holds one origin-data row with its report id and code and an optional Duration, as
 * auto-properties with no methods; ViewRepOriginDataObject is a separately declared superset of
 * it.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewRepOriginDataBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string OriginDataCode { get; set; } = null!;
        public int IdReport { get; set; }
        public string RepReportReportCode { get; set; } = null!;
        /// <summary>
        /// Nullable, so null means no duration was given, which is distinct from 0; the type
        /// implies no unit.
        /// </summary>
        public int? Duration { get; set; }
        public string Cmm { get; set; } = null!;

        //dependences
        public string OriginData { get; set; } = null!;
        public string RepReportReport { get; set; } = null!;
        public string Multicompany { get; set; } = null!;
    }
}
