/*
 * Declares twin classes carrying Id, SectorCode, Cmm and Sector. Because they are unrelated types
 * with the same members, one must be copied field by field into the other.
 */
using System.ComponentModel.DataAnnotations;
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewTerSectorBaseDTO
    {
        public int Id { get; set; }
        public string SectorCode { get; set; }
        public string Cmm { get; set; }
        public string Sector { get; set; } = null;
    }

    public class ViewTerSectorDTO
    {
        public int Id { get; set; }
        public string SectorCode { get; set; }
        public string Cmm { get; set; }

        // validaciones extra
        public string Sector { get; set; } = null;
    }
}
