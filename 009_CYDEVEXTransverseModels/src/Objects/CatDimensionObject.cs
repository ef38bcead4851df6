/*
 * Holds one dimension record as a plain property bag: the shared audit fields, a code, a name and
 * three flags for the X, Y and Z axes.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatDimensionObject
    {
        public int Id { get; set; }
        public string? Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string? DimensionCode { get; set; }
        public string? Dimension { get; set; } = null!;
        /// <summary>
        /// The three flags are independent, so any combination is accepted, including all false.
        /// </summary>
        public bool ApplyInX { get; set; }
        public bool ApplyInY { get; set; }
        public bool ApplyInZ { get; set; }
        public string? Cmm { get; set; }
    }
}
