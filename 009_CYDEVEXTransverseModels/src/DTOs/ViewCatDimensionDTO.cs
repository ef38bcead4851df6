/*
 * Has the same properties as ViewCatDimensionBaseDTO, but the two are separate classes, so neither
 * can be assigned to the other without copying.
 */
namespace CYDEVEX.Transverse.Models.DTOs;

public class ViewCatDimensionDTO
{
   public int Id { get; set; }

   public string DimensionCode { get; set; }

   public bool ApplyInX { get; set; }

   public bool ApplyInY { get; set; }

   public bool ApplyInZ { get; set; }

   public string Cmm { get; set; }

   public string Dimension { get; set; } = null;

   public ViewCatDimensionDTO()
   {
   }
}
