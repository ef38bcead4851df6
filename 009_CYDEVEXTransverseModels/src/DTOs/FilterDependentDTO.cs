/*
 * Pairs an independent column id with a dependent column id under its own Id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class FilterDependentDTO
{
    public int Id { get; set; }
    public int IdColumnIndependent { get; set; }
    public int IdColumnDependent { get; set; }
}
