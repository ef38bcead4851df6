/*
 * Links a location to an item document with an int Amount, plus a label and Cmm.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenLocalizationItemDocumentDTO
{
    public int Id { get; set; }
    public string LocalizationItemDocument { get; set; } = null;
    public int IdLocalization { get; set; }
    public int IdItemDocument { get; set; }
    public int Amount { get; set; }
    public string Cmm { get; set; }
}
