/*
 * Holds one location row as plain auto-properties. ViewGeoLocationDTO declares the same members,
 * but neither class inherits from the other, so a member added to one is not in the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGeoLocationBaseDTO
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
