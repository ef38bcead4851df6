
/*
 * Mirrors ViewGenDayHolidayBaseObject member for member, again with data only and no checks.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenDayHolidayObject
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
        /// Callers must test HasValue before reading DateDd.Value, because Value throws
        /// InvalidOperationException when the date is null.
        /// </summary>
        public DateTime? DateDd { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
