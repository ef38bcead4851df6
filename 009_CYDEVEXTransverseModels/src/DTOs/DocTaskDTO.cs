/*
 * Describes a task tied to a catalog entry, a job title and a document, with a planned DateTime
 * and an int PercentageAdvance that the class does not bound.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class DocTaskDTO
{
    public int Id { get; set; }
    public string Task { get; set; } = null;
    public string TaskCode { get; set; }
    public int IdCatalog { get; set; }
    public int IdJobtitle { get; set; }
    public DateTime DatePlannedDh { get; set; }
    public int PercentageAdvance { get; set; }
    public int IdDocument { get; set; }
    public string Cmm { get; set; }
}
