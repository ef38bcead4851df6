/*
 * Data holder for a code and name pair plus the shared audit fields, made of plain auto-properties
 * with no checks.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
  public class OrtChannelAttentionObject
  {
    public int Id { get; set; }
    public string Uid { get; set; } 
    public string Eid { get; set; } 
    public int IdUserModifier { get; set; }
    public int IdUserCreator { get; set; }
    /// <summary>
    /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime DateModification { get; set; }
    public DateTime DateCreation { get; set; }
    public bool Active { get; set; } = false;
    public string ChannelAttentionCode { get; set; } 
    public string ChannelAttention { get; set; } = null!;
    public string Cmm { get; set; } 

  }
}
