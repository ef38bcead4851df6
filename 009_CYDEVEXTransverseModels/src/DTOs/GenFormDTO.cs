/*
 * A form with int Duplicate and EliminateIntermediate settings, settings and destination table
 * ids, a Condition string, and an IdForm distinct from Id.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenFormDTO
{
    public int Id { get; set; }
    public string Form { get; set; } = null;
    public string FormCode { get; set; }
    public int Duplicate { get; set; }
    public int EliminateIntermediate { get; set; }
    public int IdSettingAttributes { get; set; }
    public int IdTableDestination { get; set; }
    public string Cmm { get; set; }
    public int IdForm { get; set; }
    public string Condition { get; set; }
}
