/*
 * A flat row for a dimension: its code, its display string and three independent flags for the X,
 * Y and Z axes.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatDimensionBaseDTO
{
   public int Id { get; set; }

   public string DimensionCode { get; set; }

   public bool ApplyInX { get; set; }

   public bool ApplyInY { get; set; }

   public bool ApplyInZ { get; set; }

   public string Cmm { get; set; }

   public string Dimension { get; set; } = null;

   public ViewCatDimensionBaseDTO()
   {
   }
}
