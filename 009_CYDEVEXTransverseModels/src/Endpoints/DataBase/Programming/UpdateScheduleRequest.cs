namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;

/// <summary>
/// Structure of the request to update a schedule.
/// </summary>
public class UpdateScheduleRequest
{
    /// <summary>
    /// Identifier of the schedule (programming).
    /// </summary>
    public int IdProgramming { get; set; }

    /// <summary>
    /// Identifier of the type of program.
    /// </summary>
    public int IdTypeProgramming { get; set; }

    /// <summary>
    /// Date of the schedule.
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// Duration in minutes.
    /// </summary>
    public int DurationInMinutes { get; set; }

    /// <summary>
    /// Working day of the schedule.
    /// </summary>
    public int WorkingDay { get; set; }

    /// <summary>
    /// The starting hour.
    /// </summary>
    public TimeSpan StartTime { get; set; }

    /// <summary>
    /// The end hour.
    /// </summary>
    public TimeSpan EndTime { get; set; }

    /// <summary>
    /// Business day.
    /// </summary>
    public int BussinessDay { get; set; }

    /// <summary>
    /// The identifications of the users.
    /// </summary>
    public required List<int> IdsUsers { get; set; }
}
