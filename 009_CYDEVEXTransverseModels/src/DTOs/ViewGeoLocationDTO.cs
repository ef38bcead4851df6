/*
 * Same members, names and types as ViewGeoLocationBaseDTO, declared separately with no
 * inheritance. The nullable members stay null when not set, while Id defaults to 0.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGeoLocationDTO
    {
        // Properties
        public int Id { get; set; }
        public string? Location { get; set; }
        public string? LocationCode { get; set; }
        public string? Table { get; set; }
        public int? IdObject { get; set; }
        public double? Length { get; set; }
        public double? Latitude { get; set; }
        public DateTime? DateDh { get; set; }
        public string? Cmm { get; set; }
    }
}
