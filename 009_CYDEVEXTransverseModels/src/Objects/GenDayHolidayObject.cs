/*
 * Holds one record's values in public auto-properties with an empty constructor and no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class GenDayHolidayObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string DayHolidayCode { get; set; }
        /// <summary>
        /// DateDd is DateTime? and stays null until set; any time of day it carries is kept, since
        /// nothing here truncates it.
        /// </summary>
        public DateTime? DateDd { get; set; }
        public string Cmm { get; set; }

        public string DayHoliday { get; set; } = null;
        public GenDayHolidayObject()
        {

        }
    }
}
