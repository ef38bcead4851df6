
/*
 * Holds one day-holiday record as settable properties with no behavior.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenDayHolidayBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DayHoliday { get; set; } = null;
        public string DayHolidayCode { get; set; }
        /// <summary>
        /// DateDd is a nullable DateTime, so a missing date stays null; DateModification and
        /// DateCreation instead read DateTime.MinValue when unset.
        /// </summary>
        public DateTime? DateDd { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
