/*
 * Carries a single integer Id, which reads 0 when never assigned.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class VRentablesparepartsDTO
    {
        public int Id { get; set; }
    }
}
