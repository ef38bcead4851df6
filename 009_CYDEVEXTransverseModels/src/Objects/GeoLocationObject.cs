/*
 * Holds Latitude and Length as double?, plus a Table name and an optional IdObject, with no range
 * checks. Out-of-range coordinates are therefore accepted as given.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GeoLocation
    /// </summary>
    public class GeoLocationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Location { get; set; }
        public string LocationCode { get; set; }
        public string Table { get; set; }
        public int? IdObject { get; set; }
        public double? Length { get; set; }
        public double? Latitude { get; set; }
        /// <summary>
        /// DateDh is DateTime? here, unlike the non-nullable date properties, so it may be absent.
        /// </summary>
        public DateTime? DateDh { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
