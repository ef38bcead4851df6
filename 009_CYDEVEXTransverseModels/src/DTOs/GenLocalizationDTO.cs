/*
 * A location within a catalog storage holding int Existence and ExistenceMaxima values; the class
 * does not compare them.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class GenLocalizationDTO
{
    public int Id { get; set; }
    public string Localization { get; set; } = null;
    public string LocalizationCode { get; set; }
    public int IdCatalogStorage { get; set; }
    public int Existence { get; set; }
    public int ExistenceMaxima { get; set; }
    public string Cmm { get; set; }
}
