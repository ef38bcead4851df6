/*
 * Mutable property bag pairing a license id with a parameter id and a string value, alongside the
 * id, audit and Active fields repeated across these objects; it validates nothing.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class LicLicenseParameterObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public int IdLicense { get; set; }
    public int IdParameter { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings, so a new instance still holds null
    /// here and in Value.
    /// </summary>
    public string LicenseParameter { get; set; } = null!;
    public bool IsPartSerial { get; set; } = false;
    public string Value { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
