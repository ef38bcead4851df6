/*
 * A settable property bag for one record: Id, a code, a text value and Cmm. DateDd is nullable, so
 * it stays null when unset instead of holding DateTime.MinValue.
 */
using System;
using System.Text.Json;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenDayHolidayDTO
    {
        public int Id { get; set; }
        public string DayHolidayCode { get; set; }
        public DateTime? DateDd { get; set; }
        public string DayHoliday { get; set; } = null;
        public string Cmm { get; set; }
    }
}
