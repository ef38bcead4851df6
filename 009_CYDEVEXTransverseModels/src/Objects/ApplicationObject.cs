/*
 * Holds an application's integer Id, name and code, with no audit fields.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ApplicationObject
    {
        public int Id { get; set; }
        public string? Application { get; set; } = null!;
        public string? ApplicationCode { get; set; } = null!;
    }
}
