/*
 * Two plain property classes with the same row shape and no logic. ViewGeoLocationObject declares
 * exactly the same properties, with the same types and order, as ViewGeoLocationBaseObject, but it
 * does not derive from it. A column added to one therefore has to be added to the other by hand to
 * keep them the same shape.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGeoLocationBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// DateModification and DateCreation are non-nullable, so an unset instance reports
        /// DateTime.MinValue for both rather than null. DateDh below is the only nullable date in
        /// the class.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Location { get; set; }
        public string LocationCode { get; set; }
        public string Table { get; set; }
        public int? IdObject { get; set; }
        public double? Length { get; set; }
        public double? Latitude { get; set; }
        public DateTime? DateDh { get; set; }
        public string? Cmm { get; set; }
        /// <summary>
        /// The null! initializer on a nullable property simply assigns null, so Multicompany starts
        /// as null just like Cmm, which has no initializer.
        /// </summary>
        public string? Multicompany { get; set; } = null!;
    }
    public class ViewGeoLocationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Location { get; set; }
        public string LocationCode { get; set; }
        public string Table { get; set; }
        public int? IdObject { get; set; }
        public double? Length { get; set; }
        public double? Latitude { get; set; }
        public DateTime? DateDh { get; set; }
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
