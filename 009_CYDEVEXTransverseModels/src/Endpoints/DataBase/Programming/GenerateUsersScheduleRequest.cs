namespace CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;

/// <summary>
/// Structure of the request to generate users schedules.
/// </summary>
public class GenerateUsersScheduleRequest
{
    /// <summary>
    /// Identifier of the form.
    /// </summary>
    public int IdForm { get; set; }

    /// <summary>
    /// Date of the schedule.
    /// </summary>
    public DateTime Date { get; set; }

    /// <summary>
    /// Identifier of the type of program.
    /// </summary>
    public int IdTypeProgramming { get; set; }

    /// <summary>
    /// Schedules to be created.
    /// </summary>
    public required List<ScheduleGUSR> Schedules { get; set; }
}

/// <summary>
/// Structure of the schedules.
/// </summary>
public class ScheduleGUSR
{
    /// <summary>
    /// Identifier of the object.
    /// </summary>
    public int IdObject { get; set; }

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
    public required string IdsUsers { get; set; }
}
