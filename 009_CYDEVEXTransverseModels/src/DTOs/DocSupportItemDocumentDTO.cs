/*
 * Records work logged against an item document by a user: planned and executed durations as
 * double, Value and Cost as decimal, hour counts split three ways, and a Period string.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocSupportItemDocumentDTO
{
    public int Id { get; set; }
    public string SupportItemDocument { get; set; } = null;
    public string SupportItemDocumentCode { get; set; }
    public double DurationPlanned { get; set; }
    public decimal Value { get; set; }
    public decimal Cost { get; set; }
    public int IdItemDocument { get; set; }
    public int IdUser { get; set; }
    public double DurationExecuted { get; set; }
    /// <summary>
    /// The three hour fields are separate values; the class does not sum them or check them against
    /// DurationExecuted.
    /// </summary>
    public double HoursOrdinals { get; set; }
    public double HoursHolidays { get; set; }
    public double HoursNocturnal { get; set; }
    public string Period { get; set; } = null;
    public string Cmm { get; set; }
}
