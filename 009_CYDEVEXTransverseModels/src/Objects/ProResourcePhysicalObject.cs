/*
 * Data holder for a physical resource with a cost, a time unit as text, an IsOwn flag, equipment
 * and catalog ids, and the shared audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class ProResourcePhysicalObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ResourcePhysicalCode { get; set; } 
    public double Cost { get; set; } 
    /// <summary>
    /// This has no initializer, but a bool still starts as false, the same as Active.
    /// </summary>
    public bool IsOwn { get; set; } 
    public int IdEquipment { get; set; }
    public int IdCatalog { get; set; }
    public string UnitTime { get; set; } = null!;
    public string ResourcePhysical { get; set; } = null!;
    public string Cmm { get; set; }

  }
}
