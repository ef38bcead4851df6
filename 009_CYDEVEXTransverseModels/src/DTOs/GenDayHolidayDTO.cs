/*
 * A holiday entry whose DateDd is nullable, so a record can exist without a date.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenDayHolidayDTO
{
    public int Id { get; set; }
    public string DayHoliday { get; set; } = null;
    public string DayHolidayCode { get; set; }
    public DateTime? DateDd { get; set; }
    public string Cmm { get; set; }
}
