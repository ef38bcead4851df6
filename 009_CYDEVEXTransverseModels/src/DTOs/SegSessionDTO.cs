/*
 * Holds an id and three strings; none has an initializer, so each starts null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegSessionDTO
    {
        public int Id { get; set; }
        public string Session { get; set; }
        public string SessionCode { get; set; }
        public string Cmm { get; set; }
    }
}
