/*
 * Holds a profile. ShowButtons, ForClient and ForSupplier are bool?, so null is kept apart from
 * false, and all four strings start null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegProfileDTO
    {
        public int Id { get; set; }
        public string ProfileCode { get; set; } = null!;
        public string Profile { get; set; } = null!;
        public string Description { get; set; } = null!;
        public bool? ShowButtons { get; set; }
        public bool? ForClient { get; set; }
        public bool? ForSupplier { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
